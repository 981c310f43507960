/*
 * Handler signature taking the sender and a PromptNestedEntityResultEventArgs instance.
 */
namespace Seltevel.EditorInput
{
  public delegate void PromptNestedEntityResultEventHandler(object sender, PromptNestedEntityResultEventArgs e);
}
