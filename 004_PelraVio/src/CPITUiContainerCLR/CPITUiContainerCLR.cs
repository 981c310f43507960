/*
 * Hosts a WinForms control or a native window inside a Seltevel.Windows docking panel. A plain
 * WinForms Panel, m_host, is created first and handed to the docking panel, which is built later
 * from a DockingTemplate carrying the stack id and order. Callers use either the full constructor,
 * or the parameterless one followed by CPITUiContainerCLRLateInit once their content is in place.
 * A native child window is reparented into m_host through Win32 calls and kept at the host's
 * client size by the SizeChanged and HandleCreated handlers. Show, Hide and IsVisible act on the
 * docking panel, and before it exists they do nothing or report false.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Seltevel.Windows;

namespace CPITUiContainerCLR
{
	public partial class CPITUiContainerCLR : IDisposable
	{
		/// <summary>
		/// Native window reparented into m_host, or IntPtr.Zero when none is hosted. It is kept
		/// even while the host has no handle, so OnHostHandleCreated can finish the reparenting
		/// later.
		/// </summary>
		private nint m_hNativeChild;

		private string m_panelId;

		private string m_panelTitle;

		private string m_autoCadTabTitle;

		private string m_stackId;

		private ushort m_stackOrder;

		/// <summary>
		/// InitializeHost copies the value held when the host is created, and SetHostedControl
		/// copies it again to both the control and the host.
		/// </summary>
		private Size m_minimumSize;

		private Control m_hostedControl;

		private System.Windows.Forms.Panel m_host;

		/// <summary>
		/// Docking panel, null until InitializeUiContainer runs; it is built from m_panelId,
		/// m_dockTemplate and m_host, so those must be set first.
		/// </summary>
		protected Seltevel.Windows.Panel m_hCyvivikPanel;

		protected DockingTemplate m_dockTemplate;

		protected System.Windows.Media.ImageSource m_panelIcon;

		/// <summary>
		/// All fields are set before InitializeHost and InitializeUiContainer, because the panel is
		/// built from the id, title, stack settings and host.
		/// </summary>
		public CPITUiContainerCLR(string paletteSetCommand, Guid paletteSetGuid, string containerId, string containerTitle, string autoCadTabTitle, Size minimumSize, string stackId, ushort stackOrder)
		{
			m_hNativeChild = IntPtr.Zero;
			m_panelId = null;
			m_panelTitle = null;
			m_autoCadTabTitle = null;
			m_stackId = null;
			m_stackOrder = 0;
			m_hostedControl = null;
			m_host = null;
			m_hCyvivikPanel = null;
			m_dockTemplate = null;
			m_panelIcon = null;
			m_panelTitle = containerTitle;
			m_panelId = containerId;
			m_autoCadTabTitle = autoCadTabTitle;
			m_stackId = stackId;
			m_stackOrder = stackOrder;
			m_minimumSize = minimumSize;
			InitializeHost();
			InitializeUiContainer();
		}

		/// <summary>
		/// Creates only the host; the docking panel waits for CPITUiContainerCLRLateInit, so a
		/// derived class can put its control into the host first.
		/// </summary>
		public CPITUiContainerCLR()
		{
			m_hNativeChild = IntPtr.Zero;
			m_panelId = null;
			m_panelTitle = null;
			m_autoCadTabTitle = null;
			m_stackId = null;
			m_stackOrder = 0;
			m_hostedControl = null;
			m_host = null;
			m_hCyvivikPanel = null;
			m_dockTemplate = null;
			m_panelIcon = null;
			InitializeHost();
		}

		/// <summary>
		/// Calling this again changes the stored fields, but InitializeUiContainer keeps any
		/// template and panel that already exist.
		/// </summary>
		public void CPITUiContainerCLRLateInit(string containerId, string containerTitle, string autoCadTabTitle, Size minimumSize, string stackId, ushort stackOrder)
		{
			m_panelTitle = containerTitle;
			m_panelId = containerId;
			m_autoCadTabTitle = autoCadTabTitle;
			m_stackId = stackId;
			m_stackOrder = stackOrder;
			m_minimumSize = minimumSize;
			InitializeUiContainer();
		}

		public void Show()
		{
			Seltevel.Windows.Panel hCyvivikPanel = m_hCyvivikPanel;
			if (hCyvivikPanel != null)
			{
				hCyvivikPanel.Visible = true;
			}
			else
			{
				// With no panel yet this only creates one, and a new panel starts hidden, so a
				// first Show leaves it invisible and a second Show makes it visible.
				InitializeUiContainer();
			}
		}

		public void Hide()
		{
			Seltevel.Windows.Panel hCyvivikPanel = m_hCyvivikPanel;
			if (hCyvivikPanel != null)
			{
				hCyvivikPanel.Visible = false;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsVisible()
		{
			bool result;
			Seltevel.Windows.Panel hCyvivikPanel = m_hCyvivikPanel;
			if (hCyvivikPanel == null)
			{
				result = false;
			}
			else
			{
				result = hCyvivikPanel.Visible;
			}
			return result;
		}

		protected void SetHostedControl(Control control)
		{
			if (control != null)
			{
				// A control owned by another parent is removed from it before being added to
				// m_host.
				if (control.Parent != null && control.Parent != m_host)
				{
					control.Parent.Controls.Remove(control);
				}
				m_hostedControl = control;
				control.Dock = DockStyle.Fill;
				m_hostedControl.MinimumSize = m_minimumSize;
				m_host.Controls.Add(m_hostedControl);
				m_host.Dock = DockStyle.Fill;
				m_host.MinimumSize = m_minimumSize;
				((Control)m_host).Refresh();
				m_hostedControl.Refresh();
			}
		}

		protected unsafe void SetHostedControlFromNative(IntPtr _hNativeChild)
		{
			InitializeHost();
			m_hNativeChild = _hNativeChild;
			if (m_hNativeChild != IntPtr.Zero && m_host != null && m_host.IsHandleCreated)
			{
				HWND__* ptr = (HWND__*)((IntPtr)m_hNativeChild).ToPointer();
				IntPtr handle = m_host.Handle;
				HWND__* ptr2 = (HWND__*)handle.ToPointer();
				if (Module1.IsWindow(ptr) != 0 && Module1.IsWindow(ptr2) != 0)
				{
					// Index -16 is GWL_STYLE: the mask clears WS_POPUP, WS_CHILD and WS_VISIBLE,
					// then the OR sets WS_CHILD and WS_VISIBLE, turning a top-level window into a
					// visible child before SetParent.
					long dwNewLong = Module1.GetWindowLongPtrW(ptr, -16) & 0x2FFFFFFFL | 0x50000000L;
					Module1.SetWindowLongPtrW(ptr, -16, dwNewLong);
					Module1.SetParent(ptr, ptr2);
					ResizeHostedNativeChild();
				}
			}
			// Keeps this object, and with it m_host, reachable until the native calls that use its
			// raw handle have finished.
			GC.KeepAlive(this);
		}

		protected IntPtr GetHostHandle()
		{
			return m_host.Handle;
		}

		/// <summary>
		/// Does nothing without a child, without a host handle, or when the child handle no longer
		/// names a window.
		/// </summary>
		protected unsafe void ResizeHostedNativeChild()
		{
			if (!(m_hNativeChild == IntPtr.Zero))
			{
				if (m_host != null && m_host.IsHandleCreated)
				{
					HWND__* ptr = (HWND__*)((IntPtr)m_hNativeChild).ToPointer();
					if (Module1.IsWindow(ptr) == 0)
					{
						GC.KeepAlive(this);
						return;
					}
					Rectangle clientRect = m_host.ClientRectangle;
					// Flags 20 are SWP_NOZORDER plus SWP_NOACTIVATE (4 + 16): the child fills the
					// host from its top-left corner without changing z-order or activation.
					Module1.SetWindowPos(ptr, null, 0, 0, clientRect.Width, clientRect.Height, 20u);
					GC.KeepAlive(this);
				}
			}
		}

		/// <summary>
		/// The image is frozen before it is stored; a null icon is stored too, but ApplyPanelIcon
		/// then leaves the panel's current icon in place.
		/// </summary>
		protected void SetPanelIcon(System.Windows.Media.ImageSource iconSource)
		{
			if (iconSource != null && !iconSource.IsFrozen)
			{
				iconSource.Freeze();
			}
			m_panelIcon = iconSource;
			ApplyPanelIcon();
		}

		/// <summary>
		/// Called both when the icon is set and when the panel is created, so the icon may be set
		/// before or after InitializeUiContainer.
		/// </summary>
		protected void ApplyPanelIcon()
		{
			Seltevel.Windows.Panel hCyvivikPanel = m_hCyvivikPanel;
			if (hCyvivikPanel != null)
			{
				System.Windows.Media.ImageSource panelIcon = m_panelIcon;
				if (panelIcon != null)
				{
					hCyvivikPanel.Icon = panelIcon;
				}
			}
		}

		private void InitializeUiContainer()
		{
			if (m_dockTemplate == null)
			{
				m_dockTemplate = new DockingTemplate();
				m_dockTemplate.DefaultStackId = m_stackId;
				m_dockTemplate.DefaultStackZ = m_stackOrder;
				m_dockTemplate.DefaultDock = DockSides.Top;
			}
			if (m_hCyvivikPanel == null)
			{
				Seltevel.Windows.Panel panel = (m_hCyvivikPanel = new Seltevel.Windows.Panel(m_panelId, m_dockTemplate, m_host));
				panel.Title = m_panelTitle;
				m_hCyvivikPanel.Visible = false;
				ApplyPanelIcon();
			}
		}

		private void InitializeHost()
		{
			if (m_host == null)
			{
				m_host = new System.Windows.Forms.Panel();
				m_host.Dock = DockStyle.Fill;
				m_host.MinimumSize = m_minimumSize;
				m_host.SizeChanged += OnHostSizeChanged;
				m_host.HandleCreated += OnHostHandleCreated;
			}
		}

		private void OnHostSizeChanged(object _sender, EventArgs _e)
		{
			ResizeHostedNativeChild();
		}

		private void OnHostHandleCreated(object _sender, EventArgs _e)
		{
			// A handle stored while the host had no window is reparented now that one exists.
			if (m_hNativeChild != IntPtr.Zero)
			{
				SetHostedControlFromNative(m_hNativeChild);
			}
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}
}
