/*
 * Handler signature taking the sender and a PromptPointOptionsEventArgs instance.
 */
using Teigha.Runtime;

namespace Seltevel.EditorInput
{
  public delegate void PromptPointOptionsEventHandler(object sender, PromptPointOptionsEventArgs e);
}
