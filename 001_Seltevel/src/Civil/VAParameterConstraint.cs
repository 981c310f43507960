namespace Seltevel.Civil
{
  /// <summary>
  /// Parameter held fixed when a vertical element is solved; Undefined is 0.
  /// </summary>
  public enum VAParameterConstraint
  {
    /// <summary>
    /// Undefined
    /// </summary>
    Undefined,
    /// <summary>
    /// Pass Through Points
    /// </summary>
    PassThroughPoints,
    /// <summary>
    /// Radius
    /// </summary>
    Radius,
    /// <summary>
    /// Length
    /// </summary>
    Length,
    /// <summary>
    /// Angle
    /// </summary>
    Angle,
    /// <summary>
    /// Automatic
    /// </summary>
    Automatic,
    /// <summary>
    /// PVI Tangent
    /// </summary>
    PointOnTangent
	}
}
