/*
 * Handler signature taking the sender and a SelectionRemovedEventArgs instance.
 */
using Teigha.Runtime;

namespace Seltevel.EditorInput
{
  public delegate void SelectionRemovedEventHandler(object sender, SelectionRemovedEventArgs e);
}
