/*
 * Handler signature taking the sender and a PromptEntityResultEventArgs instance.
 */
namespace Seltevel.EditorInput
{
  public delegate void PromptEntityResultEventHandler(object sender, PromptEntityResultEventArgs e);
}
