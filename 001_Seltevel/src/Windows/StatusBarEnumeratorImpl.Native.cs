using System;

namespace Seltevel.Windows;

internal sealed partial class StatusBarEnumeratorImpl
{
	/// <summary>
	/// Counts the tray items or the panes of the status bar, as the enumerator was made for.
	/// </summary>
	private unsafe int getCount()
	{
		if (m_bTrayItem)
			return Module1.acedGetStatusBarTrayItemCount(m_statusbarImpl);
		return Module1.acedGetStatusBarPaneCount(m_statusbarImpl);
	}

	/// <summary>
	/// The item at the current position; before the first MoveNext it throws.
	/// </summary>
	public unsafe object Current
	{
		get
		{
			if (m_index < 0)
				throw new InvalidOperationException();
			if (m_bTrayItem)
				return new TrayItemCollection(m_statusbarImpl)[m_index];
			return new PaneCollection(m_statusbarImpl)[m_index];
		}
	}
}
