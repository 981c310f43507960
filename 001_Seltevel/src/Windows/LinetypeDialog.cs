/*
 * Holds linetype dialog settings: the chosen linetype object id and whether ByBlock and ByLayer
 * are offered.
 */
using System.Runtime.InteropServices;
using Seltevel.Runtime;
using Teigha.DatabaseServices;

namespace Seltevel.Windows;

public sealed class LinetypeDialog
{
	private ObjectId m_linetype;

	private bool m_includeByBlockByLayer;

	public ObjectId Linetype
	{
		get
		{
			return m_linetype;
		}
		set
		{
			m_linetype = value;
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

	public LinetypeDialog()
	{
		m_includeByBlockByLayer = true;
		// ObjectId.Null stands for no preselected linetype while ByBlock and ByLayer stay allowed.
		ObjectId nullId = ObjectId.Null;
		m_linetype = nullId;
	}
}
