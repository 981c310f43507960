namespace Seltevel.Civil
{
  /// <summary>
  /// Side toward which a spiral turns.
  /// </summary>
  public enum SpiralDirection
  {
    /// <summary>
    /// Right
    /// </summary>
    Right,
    /// <summary>
    /// Left
    /// </summary>
    Left
	}
}
