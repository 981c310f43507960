namespace Seltevel.Civil
{
  /// <summary>
  /// Converted to and from CyvivikCvDbLabelStyle.BorderType by numeric value.
  /// </summary>
  public enum BorderType
  {
  }
}
