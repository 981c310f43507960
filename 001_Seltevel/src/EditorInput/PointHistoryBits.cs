/*
 * Mostly single-bit values, plus two masks built from them; DidNotPick is zero, so no bit test can
 * detect it.
 */
namespace Seltevel.EditorInput
{
  public enum PointHistoryBits
  {
    Tablet = 1,
    NotDigitizer = 2,
    LastPoint = 4,
    CartSnapped = 16,
    Gripped = 8,
    Ortho = 32,
    ObjectSnapped = 128,
    CyclingPoint = 64,
    PolarAngle = 256,
    Aligned = 1024,
    ForcedPick = 4096,
    AppFiltered = 2048,
    UsedPickBox = 8192,
    UsedObjectSnapBox = 16384,
    /// <summary>
    /// Equals UsedPickBox | UsedObjectSnapBox | PickAborted, that is 8192 + 16384 + 32768.
    /// </summary>
    PickMask = 57344,
    PickAborted = 32768,
    /// <summary>
    /// Equals XPending | YPending | ZPending, that is 65536 + 131072 + 262144.
    /// </summary>
    CoordinatePending = 458752,
    XPending = 65536,
    YPending = 131072,
    ZPending = 262144,
    FromKeyboard = 524288,
    DidNotPick = 0,
    NotInteractive = 1048576
	}
}
