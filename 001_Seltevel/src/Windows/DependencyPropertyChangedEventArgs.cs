/*
 * Carries a boolean property change.
 */
using System;
using System.Runtime.InteropServices;

namespace Seltevel.Windows;

public sealed class DependencyPropertyChangedEventArgs : EventArgs
{
	private bool mNewValue;

	private bool mOldValue;

	public bool NewValue
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return mNewValue;
		}
	}

	public bool OldValue
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return mOldValue;
		}
	}

	internal DependencyPropertyChangedEventArgs([MarshalAs(UnmanagedType.U1)] bool newVal)
	{
		// Only a new value is passed in; the old value is its negation, so these args always
		// describe a flip.
		bool oldVal = !newVal;
		mOldValue = oldVal;
		mNewValue = newVal;
	}
}
