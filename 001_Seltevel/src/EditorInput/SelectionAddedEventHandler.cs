/*
 * Handler signature taking the sender and a SelectionAddedEventArgs instance.
 */
using Teigha.Runtime;

namespace Seltevel.EditorInput
{
  public delegate void SelectionAddedEventHandler(object sender, SelectionAddedEventArgs e);
}
