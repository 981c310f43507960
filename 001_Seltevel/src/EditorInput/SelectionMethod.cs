/*
 * NonGraphical is 0 and the rest follow up to SubEntity at 5; Unavailable is -1.
 */
namespace Seltevel.EditorInput
{
  public enum SelectionMethod
  {
    NonGraphical = 0,
    PickPoint,
    Window,
    Crossing,
    Fence,
    SubEntity,

    Unavailable = -1
	}
}
