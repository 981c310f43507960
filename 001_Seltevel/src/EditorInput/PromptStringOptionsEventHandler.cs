/*
 * Handler signature taking the sender and a PromptStringOptionsEventArgs instance.
 */
using Teigha.Runtime;

namespace Seltevel.EditorInput
{
  public delegate void PromptStringOptionsEventHandler(object sender, PromptStringOptionsEventArgs e);
}
