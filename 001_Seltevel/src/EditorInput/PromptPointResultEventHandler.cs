/*
 * Handler signature taking the sender and a PromptPointResultEventArgs instance.
 */
namespace Seltevel.EditorInput
{
  public delegate void PromptPointResultEventHandler(object sender, PromptPointResultEventArgs e);
}
