namespace Seltevel.Civil
{
  /// <summary>
  /// Which neighbour a vertical element stays tangent to; Both covers previous and next.
  /// </summary>
  public enum VATangencyConstraint
  {
    /// <summary>
    /// Undefined
    /// </summary>
    Undefined,
    /// <summary>
    /// Fixed
    /// </summary>
    Fixed,
    /// <summary>
    /// Previous
    /// </summary>
    Previous,
    /// <summary>
    /// Next
    /// </summary>
    Next,
    /// <summary>
    /// Both
    /// </summary>
    Both
	}
}
