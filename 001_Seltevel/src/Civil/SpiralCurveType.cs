namespace Seltevel.Civil
{
  /// <summary>
  /// Whether a spiral enters a curve or leaves it.
  /// </summary>
  public enum SpiralCurveType
  {
    /// <summary>
    /// In spiral
    /// </summary>
    InCurve,
    /// <summary>
    /// Out spiral
    /// </summary>
    OutCurve
	}
}
