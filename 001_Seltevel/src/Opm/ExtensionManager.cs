/*
 * Declares an empty class with no members or state.
 */
namespace Seltevel.Opm
{
	public class ExtensionManager
	{
	}
}
