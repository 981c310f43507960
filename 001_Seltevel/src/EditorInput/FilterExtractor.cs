/*
 * Holds only a private constructor, so it cannot be instantiated from outside and offers no
 * members.
 */
namespace Seltevel.EditorInput
{
    internal sealed class FilterExtractor
    {
        private FilterExtractor()
        {
        }
    }
}
