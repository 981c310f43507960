/*
 * Handler signature taking the sender and a PromptForSelectionEndingEventArgs instance.
 */
using Teigha.Runtime;

namespace Seltevel.EditorInput
{
  public delegate void PromptForSelectionEndingEventHandler(object sender, PromptForSelectionEndingEventArgs e);
}
