/*
 * Handler signature taking the sender and a ViewEventArgs instance.
 */
using Teigha.Runtime;

namespace Seltevel.GraphicsSystem
{
  public delegate void ViewToBeDestroyedEventHandler(object sender, ViewEventArgs e);
}
