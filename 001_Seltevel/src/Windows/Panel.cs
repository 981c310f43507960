/*
 * A dockable panel of the host frame that hosts one Windows Forms control. The native panel is
 * created from the docking template when the wrapper is built; Title and Visible are kept here
 * and handed on to it. A change of Visible raises StateChanged with the new state.
 */
using System;
using System.Windows.Forms;

namespace Seltevel.Windows;

public class Panel
{
	private unsafe AcMgPanel* m_pImpObj;

	private string m_title;

	private bool m_visible;

	private System.Windows.Media.ImageSource m_icon;

	private PanelStateEventHandler m_hState;

	/// <summary>
	/// The control's window becomes the panel's content; the template gives the default dock side
	/// and the stack the panel joins. A new panel is hidden.
	/// </summary>
	public unsafe Panel(string id, DockingTemplate dockTemplate, Control control)
	{
		m_pImpObj = Module1.acedCreateMgPanel(id, (int)dockTemplate.DefaultDock, dockTemplate.DefaultStackId, dockTemplate.DefaultStackZ, control.Handle);
		m_visible = false;
	}

	internal unsafe AcMgPanel* GetImpObj()
	{
		return m_pImpObj;
	}

	public unsafe string Title
	{
		get
		{
			return m_title;
		}
		set
		{
			m_title = value;
			Module1.acedSetMgPanelTitle(m_pImpObj, value);
		}
	}

	/// <summary>
	/// Setting the value it already has does nothing; a change shows or hides the native panel and
	/// then raises StateChanged.
	/// </summary>
	public unsafe bool Visible
	{
		get
		{
			return m_visible;
		}
		set
		{
			if (m_visible == value)
				return;
			m_visible = value;
			Module1.acedShowMgPanel(m_pImpObj, value);
			FireStateChange(value ? StateEventIndex.Show : StateEventIndex.Hide);
		}
	}

	public System.Windows.Media.ImageSource Icon
	{
		get
		{
			return m_icon;
		}
		set
		{
			m_icon = value;
		}
	}

	public event PanelStateEventHandler StateChanged
	{
		add
		{
			m_hState = (PanelStateEventHandler)Delegate.Combine(m_hState, value);
		}
		remove
		{
			m_hState = (PanelStateEventHandler)Delegate.Remove(m_hState, value);
		}
	}

	internal void FireStateChange(StateEventIndex st)
	{
		if (m_hState != null)
		{
			m_hState(this, new PanelStateEventArgs(st));
		}
	}
}
