/*
 * Handler signature taking the sender and a DraggingEventArgs instance.
 */
using Teigha.Runtime;

namespace Seltevel.EditorInput
{
  public delegate void DraggingEventHandler(object sender, DraggingEventArgs e);
}
