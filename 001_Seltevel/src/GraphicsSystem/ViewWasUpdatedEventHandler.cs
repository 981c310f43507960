/*
 * Handler signature taking the sender and a ViewUpdateEventArgs instance.
 */
using Teigha.Runtime;

namespace Seltevel.GraphicsSystem
{
  public delegate void ViewWasUpdatedEventHandler(object sender, ViewUpdateEventArgs e);
}
