namespace Seltevel.Civil
{
  /// <summary>
  /// Side of a surface wall.
  /// </summary>
  public enum TinWallSide
  {
    /// <summary>
    /// Left
    /// </summary>
    Left,
    /// <summary>
    /// Right
    /// </summary>
    Right
	}
}
