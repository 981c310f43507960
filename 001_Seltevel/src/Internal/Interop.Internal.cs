using System.Runtime.InteropServices;

namespace Seltevel.Internal
{
	/// <summary>
	/// Native callback of a command
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate void CommandCallback();

	/// <summary>
	/// The kinds of commands
	/// </summary>
	public enum CommandTypeFlags : int
	{
		/// <summary>
		/// The values are explicit integers, so they must not be renumbered.
		/// </summary>
		ActionMacroCmd = 0,
		ARXCmd = 1,
		CoreCmd = 2,
		LispCmd = 3,
		NoneCmd = 4,
		SetvarCmd = 5
	}
}
