namespace Seltevel.Civil
{
  /// <summary>
  /// Vertical alignment element kind; PVI is set apart at 100 from the positional 0 to 3.
  /// </summary>
  public enum VAElementType
  {
    /// <summary>
    /// Undefined
    /// </summary>
    Undefined,
    /// <summary>
    /// Vertical Tangent
    /// </summary>
    Tangent,
    /// <summary>
    /// Arc
    /// </summary>
    Arc,
    /// <summary>
    /// Vertical Parabola
    /// </summary>
    Parabola,
    /// <summary>
    /// PVI (Point of Vertical Intersection)
    /// </summary>
    PVI = 100
	}
}
