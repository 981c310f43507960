/*
 * Handler signature taking the sender and a PromptIntegerResultEventArgs instance.
 */
namespace Seltevel.EditorInput
{
  public delegate void PromptIntegerResultEventHandler(object sender, PromptIntegerResultEventArgs e);
}
