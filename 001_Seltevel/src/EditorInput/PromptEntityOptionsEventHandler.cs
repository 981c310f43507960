/*
 * Handler signature taking the sender and a PromptEntityOptionsEventArgs instance.
 */
using Teigha.Runtime;

namespace Seltevel.EditorInput
{
  public delegate void PromptEntityOptionsEventHandler(object sender, PromptEntityOptionsEventArgs e);
}
