namespace Seltevel.Civil
{
  /// <summary>
  /// Where a label sits relative to its object; values are positional, so inserting a member shifts
  /// every later number.
  /// </summary>
  public enum LabelAnchor
  {
    /// <summary>
    /// Start
    /// </summary>
    Start,
    /// <summary>
    /// Middle
    /// </summary>
    Middle,
    /// <summary>
    /// End
    /// </summary>
    End,
    /// <summary>
    /// Top Left
    /// </summary>
    TopLeft,
    /// <summary>
    /// Top Center
    /// </summary>
    TopCenter,
    /// <summary>
    /// Top Right
    /// </summary>
    TopRight,
    /// <summary>
    /// Middle Left
    /// </summary>
    MiddleLeft,
    /// <summary>
    /// Middle Center
    /// </summary>
    MiddleCenter,
    /// <summary>
    /// Middle Right
    /// </summary>
    MiddleRight,
    /// <summary>
    /// Bottom Left
    /// </summary>
    BottomLeft,
    /// <summary>
    /// Bottom Center
    /// </summary>
    BottomCenter,
    /// <summary>
    /// Bottom Right
    /// </summary>
    BottomRight,
    /// <summary>
    /// Storm Structure Insertion Rim
    /// </summary>
    InsertionPoint,
    /// <summary>
    /// Curve Center
    /// </summary>
    CurveCenter,
    /// <summary>
    /// Curve PI
    /// </summary>
    CurvePI,

    /// <summary>
    /// Members before this one number 0 to 14 by position, so the gap up to 69 is deliberate;
    /// stored or exchanged values must keep 69.
    /// </summary>
    FeatureLocation = 69
	}
}
