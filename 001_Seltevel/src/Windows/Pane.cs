/*
 * Status bar pane wrapping an unmanaged pane pointer.
 */
using System.Runtime.InteropServices;

namespace Seltevel.Windows;

public sealed class Pane : StatusBarItem
{
	public string Name
	{
		get
		{
			return base.Name;
		}
	}

	protected Pane(nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autodelete)
		: base(unmanagedPointer, autodelete)
	{
	}

	/// <summary>
	/// Instances come only from this factory because the constructor is protected.
	/// </summary>
	internal static Pane Create(nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autodelete)
	{
		return new Pane(unmanagedPointer, autodelete);
	}

	internal unsafe AcPane* GetImpObj()
	{
		// Reinterprets the base item's unmanaged pointer as a pane pointer.
		return (AcPane*)base.GetImpObj();
	}
}
