namespace Seltevel.Civil
{
  /// <summary>
  /// How a point symbol is drawn; the member order sets its value.
  /// </summary>
  public enum SymbolType
  {
    /// <summary>
    /// ACAD Point
    /// </summary>
    ACADPoint,
    /// <summary>
    /// Custom (external .shx file)
    /// </summary>
    Custom,
    /// <summary>
    /// Block
    /// </summary>
    Block,
    /// <summary>
    /// Vertical Line
    /// </summary>
    VerticalLine
	}
}
