namespace Seltevel.Civil
{
  /// <summary>
  /// Role of a surface boundary: shown area, hidden hole, or outer limit.
  /// </summary>
  public enum TinBoundaryType
  {
    /// <summary>
    /// Shown (normal boundary)
    /// </summary>
    Show,
    /// <summary>
    /// Hidden (hole)
    /// </summary>
    Hide,
    /// <summary>
    /// Outer Boundary
    /// </summary>
    Outer
	}
}
