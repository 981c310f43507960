using System;

namespace Seltevel.EditorInput
{
  /// <summary>
  /// Object snap settings.
  /// </summary>
  /// <seealso cref="Editor.ModifyObjectSnapModes"/>
  public enum ObjectSnapMasks
  {
    /// <summary>
    /// Examines all objects fully contained in the selection window, which is slower than comparing results
    /// with the size of the entire grip box.
    /// </summary>
    AllowTangent = 131072,
    /// <summary>
    /// Picks the visible intersection of two objects as projected in the current view. This mode ignores the
    /// Z axis so that it might actually not be located at the intersection given the actual Z values.
    /// </summary>
    ApparentIntersection = 2048,
    /// <summary>
    /// Picks the center of a circle or arc.
    /// </summary>
    Center = 4,
    /// <summary>
    /// Disables perpendicular mode for the second point of a grip operation.
    /// </summary>
    DisablePerpendicular = 262144,
    /// <summary>
    /// Picks an endpoint or the corner of a polyline component.
    /// </summary>
    End = 1,
    /// <summary>
    /// Overrides the current object snap mode to designate the immediate, or filtered by object type,
    /// acceptance of the filter.
    /// </summary>
    Immediate = 65536,
    /// <summary>
    /// Picks the insertion point of a block or text.
    /// </summary>
    Insertion = 64,
    /// <summary>
    /// Picks the intersection of lines, arcs, and polylines
    /// </summary>
    Intersection = 32,
    /// <summary>
    /// Picks the middle of a line or one or more arc segments in a polyline.
    /// </summary>
    Middle = 2,
    /// <summary>
    /// Picks the nearest point on an object.
    /// </summary>
    Near = 512,
    /// <summary>
    /// Picks the location of a point object or an ACAD hatch/gradient pattern origin point.
    /// </summary>
    Node = 8,
    /// <summary>
    /// Overrides a current non-node object snap mode to none for the immediate point request.
    /// </summary>
    NoneOverride = 2097152,
    /// <summary>
    /// Picks a point normal to a selected object from the second point of the object.
    /// </summary>
    Perpendicular = 128,
    /// <summary>
    /// Picks left, right, top, or bottom of a circle or arc.
    /// </summary>
    Quadrant = 16,
    /// <summary>
    /// Interprets an object as close to active specified settings, as determined by look-up table, rather than at
    /// precise settings. The aperture is slightly larger for quick mode.
    /// </summary>
    Quick = 1024,
    /// <summary>
    /// Sets point as an absolute Cartesian coordinate.
    /// </summary>
    RelativeCartesian = 524288,
    /// <summary>
    /// Sets point as an XY coordinate based on the distance and angle from the last entered point.
    /// </summary>
    RelativePolar = 1048576,
    /// <summary>
    /// Picks a tangent for an arc or circle to form a line.
    /// </summary>
    Tangent = 256
	}
}
