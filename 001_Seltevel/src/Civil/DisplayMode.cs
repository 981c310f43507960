namespace Seltevel.Civil
{
  /// <summary>
  /// Converted to and from CyvivikCvDbLabelStyle.DisplayMode by numeric value.
  /// </summary>
  public enum DisplayMode
  {
  }
}
