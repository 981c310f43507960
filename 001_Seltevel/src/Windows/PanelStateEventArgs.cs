/*
 * Event data carrying the new state of a panel.
 */
namespace Seltevel.Windows;

public sealed class PanelStateEventArgs
{
	private StateEventIndex m_st;

	public StateEventIndex NewState
	{
		get
		{
			return m_st;
		}
	}

	public PanelStateEventArgs(StateEventIndex st)
	{
		m_st = st;
	}
}
