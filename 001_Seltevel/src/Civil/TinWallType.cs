namespace Seltevel.Civil
{
  /// <summary>
  /// Wall kind; the normal kind removes overlapped triangles.
  /// </summary>
  public enum TinWallType
  {
    /// <summary>
    /// Eliminates overlapped triangles
    /// </summary>
    Normal,
    /// <summary>
    /// Projected Wall
    /// </summary>
    Projected
	}
}
