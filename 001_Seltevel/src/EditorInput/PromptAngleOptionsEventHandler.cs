/*
 * Handler signature taking the sender and a PromptAngleOptionsEventArgs instance.
 */
using Teigha.Runtime;

namespace Seltevel.EditorInput
{
  public delegate void PromptAngleOptionsEventHandler(object sender, PromptAngleOptionsEventArgs e);
}
