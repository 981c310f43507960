/*
 * Handler signature taking the sender and a ViewEventArgs instance.
 */
using Teigha.Runtime;

namespace Seltevel.GraphicsSystem
{
  public delegate void ViewWasCreatedEventHandler(object sender, ViewEventArgs e);
}
