namespace Seltevel.Civil
{
  /// <summary>
  /// Kind of constraint added to a surface.
  /// </summary>
  public enum TinConstraintType
  {
    /// <summary>
    /// Breakline
    /// </summary>
    Breakline,
    /// <summary>
    /// Boundary
    /// </summary>
    Boundary,
    /// <summary>
    /// Wall
    /// </summary>
    Wall
	}
}
