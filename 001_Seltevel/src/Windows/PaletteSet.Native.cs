/*
 * The half of PaletteSet that creates and releases the native palette set window and adds
 * palettes to it.
 */
using System;

namespace Seltevel.Windows
{
    public partial class PaletteSet
    {
        private String m_name;

        /// <summary>
        /// Allocates the native palette set; its window is created by CommonConstruct.
        /// </summary>
        private static unsafe AcMgPaletteSet * CreateImpObj()
        {
            return Module1.acedCreateMgPaletteSet();
        }
        /// <summary>
        /// Keeps the native pointer that the base now holds, and creates the window under the name
        /// and command. The dock side is applied by the first Visible = true.
        /// </summary>
        private unsafe void CommonConstruct(String hName, String hCmd, Guid id)
        {
            m_pImpObj = (AcMgPaletteSet*)UnmanagedObject.ToPointer();
            m_name = hName;
            m_cmd = hCmd;
            m_paletteId = id;
            m_visibleFirstTime = true;
            m_hDock = DockSides.None;
            m_dockS = DockSides.Left | DockSides.Right;
            Teigha.Runtime.Interop.CheckBoolean(Module1.acedCreateMgPaletteSetWindow(m_pImpObj, hName, hCmd, id));
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Hosts the visual in an ElementHost and adds it as a new palette. With
        /// bResizeContentToPaletteSize the host fills the palette.
        /// </summary>
        public unsafe Palette AddVisual(String hName, System.Windows.Media.Visual visual, bool bResizeContentToPaletteSize)
        {
            System.Windows.Forms.Integration.ElementHost host = new System.Windows.Forms.Integration.ElementHost();
            if (bResizeContentToPaletteSize)
                host.Dock = System.Windows.Forms.DockStyle.Fill;
            host.Child = (System.Windows.UIElement)visual;
            int idx = Module1.acedAddMgPalette(m_pImpObj, hName, host.Handle);
            GC.KeepAlive(this);
            return new Palette(this, idx);
        }
        /// <summary>
        /// Detaches the native palette set from this wrapper before it is released.
        /// </summary>
        private unsafe void DisconnectMgd()
        {
            Module1.acedDisconnectMgPaletteSet(m_pImpObj);
            GC.KeepAlive(this);
        }

        public String Name
        {
            get
            {
                return m_name;
            }
        }
    }
}
