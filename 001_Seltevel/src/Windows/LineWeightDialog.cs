/*
 * Holds line weight dialog settings: the chosen weight and whether ByBlock and ByLayer are
 * offered.
 */
using System.Runtime.InteropServices;
using Seltevel.Runtime;
using Teigha.DatabaseServices;

namespace Seltevel.Windows;

public sealed class LineWeightDialog
{
	private LineWeight m_lineWeight;

	private bool m_includeByBlockByLayer;

	public LineWeight LineWeight
	{
		get
		{
			return m_lineWeight;
		}
		set
		{
			m_lineWeight = value;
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

	public LineWeightDialog()
	{
		m_includeByBlockByLayer = true;
		// Starts at the default weight with ByBlock and ByLayer allowed, so an untouched dialog
		// still has a valid selection.
		m_lineWeight = LineWeight.ByLineWeightDefault;
	}
}
