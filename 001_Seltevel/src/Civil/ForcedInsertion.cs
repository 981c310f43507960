namespace Seltevel.Civil
{
  /// <summary>
  /// Converted to and from CyvivikCvDbLabelStyle.ForcedInsertion by numeric value.
  /// </summary>
  public enum ForcedInsertion
  {
  }
}
