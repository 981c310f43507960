namespace Seltevel.Civil
{
  /// <summary>
  /// Which quantity defines a spiral: parameter A or length.
  /// </summary>
  public enum SpiralParameterType
  {
    /// <summary>
    /// Parameter A
    /// </summary>
    ParameterA,
    /// <summary>
    /// Length
    /// </summary>
    Length
	}
}
