/*
 * Handler signature taking the sender and a PromptSelectionResultEventArgs instance.
 */
namespace Seltevel.EditorInput
{
  public delegate void PromptSelectionResultEventHandler(object sender, PromptSelectionResultEventArgs e);
}
