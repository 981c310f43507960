/*
 * Walks the items of an unmanaged status bar by index, with a flag choosing tray items.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace Seltevel.Windows;

internal sealed partial class StatusBarEnumeratorImpl : IEnumerator
{
	private unsafe AcApStatusBar* m_statusbarImpl;

	private bool m_bTrayItem;

	/// <summary>
	/// Minus one means before the first item.
	/// </summary>
	private int m_index;

	[return: MarshalAs(UnmanagedType.U1)]
	public bool MoveNext()
	{
		int next = m_index + 1;
		// The index advances only while another item exists, so after the end it stays on the last
		// item.
		if (next < getCount())
		{
			m_index = next;
			return true;
		}
		return false;
	}

	public void Reset()
	{
		m_index = -1;
	}

	internal unsafe StatusBarEnumeratorImpl(AcApStatusBar* impl, [MarshalAs(UnmanagedType.U1)] bool trayItem)
	{
		m_statusbarImpl = impl;
		m_bTrayItem = trayItem;
		m_index = -1;
	}
}
