/*
 * Handler signature taking the sender and a plain EventArgs instance.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.GraphicsSystem
{
  public delegate void ConfigWasModifiedEventHandler(object sender, EventArgs e);
}
