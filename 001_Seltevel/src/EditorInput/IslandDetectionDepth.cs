/*
 * Backed by uint: Nested is 0, Ignore 1, Outer 2.
 */
namespace Seltevel.EditorInput
{
  public enum IslandDetectionDepth : uint
  {
    Nested = 0u,
    Ignore = 1u,
    Outer = 2u
	}
}
