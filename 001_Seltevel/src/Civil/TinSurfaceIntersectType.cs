namespace Seltevel.Civil
{
  /// <summary>
  /// Whether only the first or every intersection is inserted.
  /// </summary>
  public enum TinSurfaceIntersectType
  {
    /// <summary>
    /// Insert First Intersection Only
    /// </summary>
    FirstOnly,
    /// <summary>
    /// Insert All Intersections
    /// </summary>
    All
	}
}
