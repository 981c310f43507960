/*
 * Declares an empty public base class with no members or behavior.
 */
namespace Seltevel.Parametric
{
    public class AssocViewBase
    {
    }
}
