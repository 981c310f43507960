/*
 * Handler signature taking the sender and a PromptDoubleResultEventArgs instance.
 */
namespace Seltevel.EditorInput
{
  public delegate void PromptDoubleResultEventHandler(object sender, PromptDoubleResultEventArgs e);
}
