namespace Seltevel.Civil
{
  /// <summary>
  /// Source a vertical alignment is laid out from.
  /// </summary>
  public enum VAType
  {
    /// <summary>
    /// Layout
    /// </summary>
    Layout,
    /// <summary>
    /// Static Surface
    /// </summary>
    StaticSurface,
    /// <summary>
    /// Dynamic Surface
    /// </summary>
    DynamicSurface,
    /// <summary>
    /// Automatic
    /// </summary>
    Automatic
	}
}
