namespace Seltevel.EditorInput
{
  /// <summary>
  /// Enumerates values that designate the available cursor types and availability values. The first group are cursor types. The last value represents the availability value.
  /// </summary>
  public enum CursorType
  {
    /// <summary>
    /// Values are not in numeric order: NotRotated is 3, and no member takes the values between
    /// Invisible and Parallelogram other than those listed.
    /// </summary>
    Crosshair = 0,
    RectangularCursor = 1,
    RubberBand = 2,
    TargetBoc = 4,
    RotatedCrosshair = 5,
    CrosshairNoRotate = 6,
    Invisible = 7,
    EntitySelect = 8,
    Parallelogram = 9,
    EntitySelectNoPerspective = 10,
    PickfirstOrGrips = 11,
    NotRotated = 3,

    /// <summary>
    /// -1 stands apart from the cursor types as the availability value.
    /// </summary>
    NoSpecialCursor = -1,
	}
}
