namespace Seltevel.Civil
{
  /// <summary>
  /// Which text line a leader joins, ordered from the top of the text to the bottom.
  /// </summary>
  public enum LeaderAttachment
  {
    /// <summary>
    /// Attach to Top of Top Text Line
    /// </summary>
    TopOfTopLine,
    /// <summary>
    /// Attach to Middle of Top Text Line
    /// </summary>
    MiddleOfTopLine,
    /// <summary>
    /// Attach to Middle of Text
    /// </summary>
    Middle,
    /// <summary>
    /// Attach to Middle of Bottom Text Line
    /// </summary>
    MiddleOfBottomLine,
    /// <summary>
    /// Attach to Bottom of Bottom Text Line
    /// </summary>
    BottomOfBottomLine
	}
}
