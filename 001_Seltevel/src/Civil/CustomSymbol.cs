namespace Seltevel.Civil
{
  /// <summary>
  /// Converted to and from CyvivikCvDbSymbolStyle.CustomSymbol by numeric value.
  /// </summary>
  public enum CustomSymbol
  {
  }
}
