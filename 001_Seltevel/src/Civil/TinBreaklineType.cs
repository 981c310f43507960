namespace Seltevel.Civil
{
  /// <summary>
  /// Breakline behaviour; the normal kind deletes edges.
  /// </summary>
  public enum TinBreaklineType
  {
    /// <summary>
    /// Deletes edges
    /// </summary>
    Normal,
    /// <summary>
    /// Non Destructive Breakline
    /// </summary>
    NonDestructive
	}
}
