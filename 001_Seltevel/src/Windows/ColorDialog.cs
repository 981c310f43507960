/*
 * Holds color dialog settings: the chosen color, which tabs to show, and whether ByBlock and
 * ByLayer are offered.
 */
using System.Runtime.InteropServices;
using Seltevel.Internal;
using Seltevel.Runtime;
using Teigha.Colors;

namespace Seltevel.Windows;

public sealed class ColorDialog
{
	public enum ColorTabs
	{
		/// <summary>
		/// Values are bit flags 1, 2 and 4, meant to be combined.
		/// </summary>
		ACITab = 1,
		TrueColorTab,
		ColorBookTab = 4
	}

	private Color m_color;

	private ColorTabs m_tabs;

	private bool m_includeByBlockByLayer;

	public Color Color
	{
		get
		{
			return m_color;
		}
		set
		{
			m_color = value;
		}
	}

	public bool IncludeByBlockByLayer
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return m_includeByBlockByLayer;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			m_includeByBlockByLayer = value;
		}
	}

	public ColorDialog()
	{
		m_includeByBlockByLayer = true;
		// Null means no initial color.
		m_color = null;
		// All three flags combined, value 7, so every tab is shown by default.
		m_tabs = ColorTabs.ACITab | ColorTabs.TrueColorTab | ColorTabs.ColorBookTab;
	}

	public void SetDialogTabs(ColorTabs value)
	{
		m_tabs = value;
	}
}
