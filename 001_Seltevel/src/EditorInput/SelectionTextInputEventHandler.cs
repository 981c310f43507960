/*
 * Handler signature taking the sender and a SelectionTextInputEventArgs instance.
 */
using Teigha.Runtime;

namespace Seltevel.EditorInput
{
  public delegate void SelectionTextInputEventHandler(object sender, SelectionTextInputEventArgs e);
}
