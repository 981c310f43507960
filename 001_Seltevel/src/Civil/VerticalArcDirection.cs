namespace Seltevel.Civil
{
  /// <summary>
  /// Rotation sense of a vertical arc.
  /// </summary>
  public enum VerticalArcDirection
  {
    /// <summary>
    /// Counter Clockwise Rotation
    /// </summary>
    CounterClockwise,
    /// <summary>
    /// Clockwise Rotation
    /// </summary>
    Clockwise
	}
}
