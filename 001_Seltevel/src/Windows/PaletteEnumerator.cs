/*
 * Enumerates the palettes of a PaletteSet by index, wrapping each position in a Palette.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Seltevel.Windows;

internal class PaletteEnumerator : IEnumerator
{
	private PaletteSet m_hPalSet;

	/// <summary>
	/// Minus one means before the first palette, as IEnumerator requires after construction and
	/// Reset.
	/// </summary>
	private int m_idx;

	public virtual object Current
	{
		get
		{
			if (m_idx >= 0 && m_idx < m_hPalSet.Count)
			{
				GC.KeepAlive(this);
				// A new Palette wrapper is built on every read of Current.
				return new Palette(m_hPalSet, m_idx);
			}
			throw new InvalidOperationException();
		}
	}

	public PaletteEnumerator(PaletteSet hPalSet)
	{
		m_hPalSet = hPalSet;
		m_idx = -1;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public virtual bool MoveNext()
	{
		// The index advances even past the end; Current then throws until Reset.
		m_idx++;
		bool result = m_idx < m_hPalSet.Count;
		GC.KeepAlive(this);
		return result;
	}

	public virtual void Reset()
	{
		m_idx = -1;
	}
}
