/*
 * Implicit values run 0 to 3, with None last at 3.
 */
namespace Seltevel.EditorInput
{
  public enum PickPointKind
  {
    InfiniteLine,
    Ray,
    LineSegment,

    None
	}
}
