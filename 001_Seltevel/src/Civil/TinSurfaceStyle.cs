namespace Seltevel.Civil
{
  /// <summary>
  /// Values are powers of two so display parts combine by OR, e.g. Points|Contours = 10, though no
  /// Flags attribute is set.
  /// </summary>
  public enum TinSurfaceStyle
  {
    /// <summary>
    /// None
    /// </summary>
    None = 0,
    /// <summary>
    /// Show Boundary Lines
    /// </summary>
    BoundaryLine = 1,
    /// <summary>
    /// Show Points
    /// </summary>
    Points = 2,
    /// <summary>
    /// Show Triangles
    /// </summary>
    Triangles = 4,
    /// <summary>
    /// Show Contours
    /// </summary>
    Contours = 8,
    /// <summary>
    /// Show Elevation Tooltip
    /// </summary>
    ElevationTooltip = 16
	}
}
