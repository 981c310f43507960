namespace Seltevel.Civil
{
  /// <summary>
  /// Whether a station equation raises or lowers the station.
  /// </summary>
  public enum StationEquationType
  {
    /// <summary>
    /// Equation should increase Station
    /// </summary>
    Increasing,
    /// <summary>
    /// Equation should decrease Station
    /// </summary>
    Decreasing
	}
}
