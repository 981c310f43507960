using System;
using System.Runtime.InteropServices.ComTypes;

using Teigha.DatabaseServices;

namespace Seltevel.MechanicalComponents
{
	/// <summary>
	/// Contains flags describing the type of a component.
  /// </summary>
  [Flags]
  public enum ComponentType: int
  {
		/// <summary>
		/// The values are bit flags and may be combined; for example Assembly | Mech is 0x0009.
		/// </summary>
		None = 0x0000,
		/// <summary>
		/// Part is 0x0002 and Assembly is 0x0001, so test these by value, not by declaration order.
		/// </summary>
		Part = 0x0002,
		Assembly = 0x0001,
		/// <summary>
		/// Standard and IsStandard share 0x0004, so either name may appear when a value is printed
		/// or parsed.
		/// </summary>
		Standard = 0x0004,
		IsStandard = 0x0004,
		Mech = 0x0008,
	}

	/// <summary>
	/// The resolution status of an external file.
	/// </summary>
	public enum FileStatus: int
	{
		/// <summary>
		/// The values are implicit, 0 through 3, so inserting a member renumbers those after it.
		/// </summary>
		NotExternal,
		Resolved,
		FileNotFound,
		Unresolved,
	}

	/// <summary>
	/// Contains flags how an occurrence shall display itself in the BOM table
	/// </summary>
	public enum StatusBOM: int
	{
		/// <summary>
		/// The values are implicit, 0 through 3; these are exclusive states, not bit flags, despite
		/// the summary's wording.
		/// </summary>
		Regular,
		Transparent,
		Terminal,
		Excluded
	}
}
