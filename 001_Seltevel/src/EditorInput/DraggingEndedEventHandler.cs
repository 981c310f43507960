/*
 * Handler signature taking the sender and a DraggingEndedEventArgs instance.
 */
using Teigha.Runtime;

namespace Seltevel.EditorInput
{
  public delegate void DraggingEndedEventHandler(object sender, DraggingEndedEventArgs e);
}
