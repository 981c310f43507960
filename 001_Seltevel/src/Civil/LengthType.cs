namespace Seltevel.Civil
{
  /// <summary>
  /// Whether an edge length is an absolute value or a percentage.
  /// </summary>
  public enum LengthType
  {
    /// <summary>
    /// Edge Length Fixed
    /// </summary>
    Fixed,
    /// <summary>
    /// Edge Length Percentage
    /// </summary>
    Percentage
	}
}
