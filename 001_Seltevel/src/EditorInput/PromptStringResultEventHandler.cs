/*
 * Handler signature taking the sender and a PromptStringResultEventArgs instance.
 */
namespace Seltevel.EditorInput
{
  public delegate void PromptStringResultEventHandler(object sender, PromptStringResultEventArgs e);
}
