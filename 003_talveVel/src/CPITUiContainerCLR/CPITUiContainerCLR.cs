/*
 * Provides a container that puts a WinForms Panel host inside a docking Panel built from a
 * DockingTemplate, and fills the host with either a managed Control or an adopted native window.
 * The constructor with arguments builds both the host and the docking panel. The default
 * constructor builds only the host, and a derived class must then call CPITUiContainerCLRLateInit
 * to create the docking panel. A native child is attached only once the host has a window handle.
 * The host's HandleCreated and SizeChanged events keep that child attached and stretched over the
 * host.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Seltevel.Windows;


using pitCyvivikHostNOTFound = System.IntPtr;
using hWindow = System.IntPtr;

namespace CPITUiContainerCLR
{
    public partial class CPITUiContainerCLR : IDisposable
    {
        /// <summary>
        /// Handle of an adopted native window; zero means none, and every native path checks this
        /// before acting.
        /// </summary>
        private hWindow m_hNativeChild;
        string m_panelId;
        string m_panelTitle;
        string m_autoCadTabTitle;
        string m_stackId;
        ushort m_stackOrder;
        System.Drawing.Size m_minimumSize;
        Control m_hostedControl;
        System.Windows.Forms.Panel m_host;

        /// <summary>
        /// Docking panel, null until InitializeUiContainer creates it; Show, Hide, IsVisible and
        /// ApplyPanelIcon each check for null.
        /// </summary>
        protected Seltevel.Windows.Panel m_hCyvivikPanel;
        protected DockingTemplate m_dockTemplate;

        protected System.Windows.Media.ImageSource m_panelIcon;

        public CPITUiContainerCLR(
            string paletteSetCommand,
            Guid paletteSetGuid,
            string containerId,
            string containerTitle,
            string autoCadTabTitle,
            System.Drawing.Size minimumSize,
            string stackId,
            ushort stackOrder)
        {
            m_hNativeChild = pitCyvivikHostNOTFound.Zero;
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

            m_panelTitle = (string)containerTitle;
            m_panelId = (string)containerId;
            m_autoCadTabTitle = (string)autoCadTabTitle;
            m_stackId = (string)stackId;
            m_stackOrder = (ushort)stackOrder;
            m_minimumSize = minimumSize;

            InitializeHost();
            InitializeUiContainer();
        }

        /// <summary>
        /// Leaves the docking panel uncreated. The host is built while the minimum size is still
        /// the default empty Size.
        /// </summary>
        public CPITUiContainerCLR()
        {
            m_hNativeChild = pitCyvivikHostNOTFound.Zero;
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
        /// Only the first call creates the docking panel. Later calls update the fields, but
        /// InitializeUiContainer skips the existing panel, so a new title or stack never reaches
        /// it.
        /// </summary>
        public void CPITUiContainerCLRLateInit(
            string containerId,
            string containerTitle,
            string autoCadTabTitle,
            System.Drawing.Size minimumSize,
            string stackId,
            ushort stackOrder)
        {
            // This will construct the seltevel panel

            m_panelTitle = (string)containerTitle;
            m_panelId = (string)containerId;
            m_autoCadTabTitle = autoCadTabTitle;
            m_stackId = (string)stackId;
            m_stackOrder = (ushort)stackOrder;
            m_minimumSize = minimumSize;

            InitializeUiContainer();
        }


        private void MyFinalize()
        {
        }

        /// <summary>
        /// With no panel yet this only creates it, and creation leaves it hidden, so the panel
        /// becomes visible on the next Show.
        /// </summary>
        public void Show()
        {
            var panel = m_hCyvivikPanel;
            if (panel == null)
            {
                InitializeUiContainer();
            }
            else
            {
                panel.Visible = true;
            }
        }

        public void Hide()
        {
            var panel = m_hCyvivikPanel;
            if (panel != null)
            {
                panel.Visible = false;
            }
        }

        /// <summary>
        /// The attribute marshals the result as a one-byte boolean for native callers.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsVisible()
        {
            var panel = m_hCyvivikPanel;
            return panel != null ? panel.Visible : false;
        }


        /// <summary>
        /// A control owned by another parent is removed from it first. The control and the host
        /// both fill their parent and take the minimum size stored at this moment. Null is ignored.
        /// </summary>
        protected void SetHostedControl(Control control)
        {
             if (control != null)
             {
                // If control's parent not this panel
                if ((control.Parent != null) && (control.Parent != m_host))

                    {
                    // remove it
                    control.Parent.Controls.Remove(control);
                    }
                m_hostedControl = control;
                m_hostedControl.Dock = DockStyle.Fill;
                m_hostedControl.MinimumSize = m_minimumSize;
                m_host.Controls.Add(m_hostedControl);
                m_host.Dock = DockStyle.Fill;
                m_host.MinimumSize = m_minimumSize;
                m_host.Refresh();
                m_hostedControl.Refresh();
            }
        }

        /// <summary>
        /// Can run before the host has a window handle; then only the handle is stored, and
        /// OnHostHandleCreated calls this again once the host's handle exists.
        /// </summary>
        unsafe protected void SetHostedControlFromNative(hWindow _hNativeChild)
        {
            InitializeHost();

            m_hNativeChild = _hNativeChild;

            if (m_hNativeChild != pitCyvivikHostNOTFound.Zero)
            {
                if (m_host != null && m_host.IsHandleCreated)
                {
                    var childWindow = (HWND__*)m_hNativeChild.ToPointer();
                    var parentWindow = (HWND__*)m_host.Handle.ToPointer();

                    if (Module1.IsWindow(childWindow) != 0 && Module1.IsWindow(parentWindow) != 0)
                    {
                        // The mask drops the child style bits that are zero in it, then the fixed
                        // bits are ORed in before the child is reparented into the host and sized
                        // to it.
                        const long styleKeepMask = 0x2FFFFFFF;
                        var oldWinStyle = Module1.GetWindowLongPtrW(childWindow, -16);
                        var newWinStyle = oldWinStyle & styleKeepMask;
                        newWinStyle = (newWinStyle | 0x50000000);
                        Module1.SetWindowLongPtrW(childWindow, -16, newWinStyle);

                        // we need to set the window parent
                        Module1.SetParent(childWindow, parentWindow);

                        ResizeHostedNativeChild();
                    }
                }
            }

            GC.KeepAlive((object)this);
        }

        /// <summary>
        /// Reading Handle creates the host's window if it has none yet, which raises HandleCreated
        /// and so attaches any stored native child.
        /// </summary>
        protected IntPtr GetHostHandle()
        {
            return m_host.Handle;
        }

        /// <summary>
        /// Stretches the native child over the host's client area at origin 0,0, so a 470 by 400
        /// client rectangle gives a 470 by 400 child. It does nothing when no child is stored, when
        /// the host has no handle yet, or when the stored handle no longer names a window.
        /// </summary>
        unsafe protected void ResizeHostedNativeChild()
        {
            if (m_hNativeChild != pitCyvivikHostNOTFound.Zero)
            {
                if (m_host != null && m_host.IsHandleCreated)
                {
                    var childWindow = (HWND__*)m_hNativeChild.ToPointer();

                    if (Module1.IsWindow(childWindow) == 0)
                    {
                        GC.KeepAlive((object)this);
                    }
                    else
                    {
                        var rect = m_host.ClientRectangle;
                        Module1.SetWindowPos(childWindow, null, 0, 0, rect.Width, rect.Height, 0x14u);

                        GC.KeepAlive((object)this);
                    }

                }
            }
        }

        /// <summary>
        /// Freezing makes the image read-only so it can be shared across threads. The icon is kept
        /// so that InitializeUiContainer can apply it if the panel does not exist yet.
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
        /// A null icon leaves any icon already on the panel in place.
        /// </summary>
        protected void ApplyPanelIcon()
        {
            var panel = m_hCyvivikPanel;
            if (panel == null)
            {
                return;
            }

            var iconSource = m_panelIcon;
            if (iconSource == null)
            {
                return;
            }

            panel.Icon = iconSource;
        }



        /// <summary>
        /// Idempotent: the template and the panel are each built once, from the id, title and stack
        /// values in the fields at that time, and the panel starts hidden.
        /// </summary>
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

                m_hCyvivikPanel = new Seltevel.Windows.Panel(m_panelId,m_dockTemplate,m_host);
         
                m_hCyvivikPanel.Title = m_panelTitle;
                m_hCyvivikPanel.Visible = false;
                ApplyPanelIcon();
            }
        }

        /// <summary>
        /// Creates the host once and wires its size and handle events, which keep a native child
        /// sized and attached.
        /// </summary>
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
            if (m_hNativeChild != pitCyvivikHostNOTFound.Zero)
            {
                SetHostedControlFromNative(m_hNativeChild);
            }
        }

        /// <summary>
        /// With true this runs MyFinalize, which has no body; with false it does nothing.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                MyFinalize();
            }
        }


        #region IDisposable member

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
