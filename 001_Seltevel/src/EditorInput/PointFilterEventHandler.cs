/*
 * Handler signature taking the sender and a PointFilterEventArgs instance.
 */
using Teigha.Runtime;
using Teigha.Geometry;

namespace Seltevel.EditorInput
{
  public delegate void PointFilterEventHandler(object sender, PointFilterEventArgs e);
}
