/*
 * Handler signature taking the sender and a PointMonitorEventArgs instance.
 */
using Teigha.Runtime;

namespace Seltevel.EditorInput
{
  public delegate void PointMonitorEventHandler(object sender, PointMonitorEventArgs e);
}
