/*
 * Handler signature taking the sender and a PromptForEntityEndingEventArgs instance.
 */
using Teigha.Runtime;

namespace Seltevel.EditorInput
{
  public delegate void PromptForEntityEndingEventHandler(object sender, PromptForEntityEndingEventArgs e);
}
