namespace Seltevel.Windows
{
  /// <summary>
  /// How a ribbon separator is drawn: as a line, or as empty space.
  /// </summary>
  public enum RibbonSeparatorStyle
  {
    Line,
    Spacer
  }
}
