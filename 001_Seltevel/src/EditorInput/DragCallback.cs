using System;
using Seltevel.Runtime;
using Seltevel.ApplicationServices;
using Teigha.GraphicsInterface;
using Teigha.Runtime;
using Teigha.Colors;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Exception = Teigha.Runtime.Exception;

namespace Seltevel.EditorInput
{
  /// <summary>
  /// Defines the required signature of the callback method used to manage the response to drag requests by a DragEntity object.
  /// </summary>
  /// <param name="current">The effective current location.</param>
  /// <param name="xform">A transition matrix to be set to constrain change to one or more actions. Default, identity matrix.</param>
  /// <returns>SamplerStatus.OK to accept and use current location and xform values. SamplerStatus.NoChange to ignore them. SamplerStatus.Cancel to terminate the Drag method session.</returns>
  public delegate SamplerStatus DragCallback(Point3d current, ref Matrix3d xform);
}
