namespace Seltevel.Civil
{
  /// <summary>
  /// How a symbol's size is derived from scale, units or screen.
  /// </summary>
  public enum ScalingType
  {
    /// <summary>
    /// Drawing Scale
    /// </summary>
    DrawingScale,
    /// <summary>
    /// Fixed Scale
    /// </summary>
    FixedScale,
    /// <summary>
    /// Absolute Units
    /// </summary>
    AbsoluteUnits,
    /// <summary>
    /// Relative to Screen resolution
    /// </summary>
    RelativeToScreen
	}
}
