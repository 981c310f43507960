/*
 * Handler signature taking the sender and a PromptKeywordOptionsEventArgs instance.
 */
using Teigha.Runtime;

namespace Seltevel.EditorInput
{
  public delegate void PromptKeywordOptionsEventHandler(object sender, PromptKeywordOptionsEventArgs e);
}
