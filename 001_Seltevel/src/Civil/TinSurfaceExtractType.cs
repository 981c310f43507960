namespace Seltevel.Civil
{
  /// <summary>
  /// What a surface extraction produces: a polyface or a polyline.
  /// </summary>
  public enum TinSurfaceExtractType
  {
    /// <summary>
    /// Extract Surface to new Polyface
    /// </summary>
    Surface,
    /// <summary>
    /// Extract Elevation to Polyline
    /// </summary>
    Elevation,
    /// <summary>
    /// Extract Depth to Polyline
    /// </summary>
    Depth
	}
}
