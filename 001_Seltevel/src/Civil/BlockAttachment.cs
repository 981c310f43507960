namespace Seltevel.Civil
{
  /// <summary>
  /// Converted to and from CyvivikCvDbLabelStyleBlock.BlockAttachment by numeric value.
  /// </summary>
  public enum BlockAttachment
  {
  }
}
