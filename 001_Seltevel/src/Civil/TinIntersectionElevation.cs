namespace Seltevel.Civil
{
  /// <summary>
  /// How crossing constraints with differing elevations are settled; zero rejects the conflict
  /// outright.
  /// </summary>
  public enum TinIntersectionElevation
  {
    /// <summary>
    /// Not Allowed
    /// </summary>
    NotAllowed,
    /// <summary>
    /// Min Elevation is used to resolve the conflict
    /// </summary>
    Min,
    /// <summary>
    /// Max Elevation is used to resolve the conflict
    /// </summary>
    Max,
    /// <summary>
    /// Mid Elevation is used to resolve the conflict
    /// </summary>
    Mid
	}
}
