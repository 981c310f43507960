/*
 * Event data for a mouse press on the status bar.
 */
using System;
using System.Runtime.InteropServices;

namespace Seltevel.Windows;

public sealed class StatusBarMouseDownEventArgs : EventArgs
{
	/// <summary>
	/// U1 marshalling on the accessor and constructor keeps this bool one byte wide when crossing
	/// to native code.
	/// </summary>
	private bool m_doubleclick;

	/// <summary>
	/// X and Y are passed through unchanged; the constructor does not convert them.
	/// </summary>
	private int m_x;

	private int m_y;

	private System.Windows.Forms.MouseButtons m_button;

	public System.Windows.Forms.MouseButtons Button
	{
		get
		{
			return m_button;
		}
	}

	public bool DoubleClick
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return m_doubleclick;
		}
	}

	public int Y
	{
		get
		{
			return m_y;
		}
	}

	public int X
	{
		get
		{
			return m_x;
		}
	}

	internal StatusBarMouseDownEventArgs([MarshalAs(UnmanagedType.U1)] bool doubleclick, int x, int y, System.Windows.Forms.MouseButtons button)
	{
		m_doubleclick = doubleclick;
		m_x = x;
		m_y = y;
		m_button = button;
	}
}
