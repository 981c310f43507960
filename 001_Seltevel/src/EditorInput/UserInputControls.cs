/*
 * Single-bit values combinable by bitwise OR, listed out of numeric order; 16 sits near the end.
 */
namespace Seltevel.EditorInput
{
  public enum UserInputControls
  {
    GovernedByOrthoMode = 1,
    NullResponseAccepted = 2,
    DoNotEchoCancelForCtrlC = 4,
    DoNotUpdateLastPoint = 8,
    NoZeroResponseAccepted = 32,
    NoNegativeResponseAccepted = 64,
    Accept3dCoordinates = 128,
    AcceptMouseUpAsPoint = 256,
    AnyBlankTerminatesInput = 512,
    /// <summary>
    /// Shares 512 with the member above, so both names denote the same bit and compare equal.
    /// </summary>
    AnyBlackTerminatesInput = 512,
    InitialBlankTerminatesInput = 1024,
    NoDwgLimitsChecking = 16,
    AcceptOtherInputString = 2048,
    GovernedByUCSDetect = 4096,
    NoZDirectionOrtho = 8192,
    UseBasePointElevation = 32768
	}
}
