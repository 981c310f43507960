/*
 * Distinct powers of two from 1 to 128, combinable by OR; Normal (0) means none set.
 */
namespace Seltevel.EditorInput
{
  public enum SelectionFlags
  {
    PickPoints = 1,
    Duplicates = 2,
    NestedEntities = 4,
    SubEntities = 8,
    SinglePick = 16,
    PickfirstSet = 32,
    PreviousSet = 64,
    SubSelection = 128,
    Normal = 0
	}
}
