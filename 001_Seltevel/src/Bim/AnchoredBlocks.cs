/*
 * Declares AnchoredBlocks, a public class with no members or behavior.
 */
namespace Seltevel.Bim
{
    public class AnchoredBlocks
    {
    }
}
