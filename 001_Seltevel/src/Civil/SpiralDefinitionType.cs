namespace Seltevel.Civil
{
  /// <summary>
  /// Mathematical form used to define a spiral.
  /// </summary>
  public enum SpiralDefinitionType
  {
    /// <summary>
    /// Clothoid
    /// </summary>
    Clothoid,
    /// <summary>
    /// Cubic Parabola
    /// </summary>
    CubicParabola
	}
}
