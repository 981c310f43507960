/*
 * Provides a docking container that hosts one web control. It is built through the base default
 * constructor, which creates only the host. The constructor then places the web control in the
 * host and creates the docking panel through the late init, with a fixed title, minimum size,
 * stack id and order. Last, it sets the panel icon from a native resource.
 */
using System;
using System.Windows.Forms;

using hWindow = System.IntPtr;

namespace talveVel
{
    public class CPIT3dFindItUiContainerCLR : CPITUiContainerCLR.CPITUiContainerCLR
    {
        private CPIT3dFindItControlCLR m_ctrl3dFindItWebControl;

        public CPIT3dFindItUiContainerCLR(string str3DFinditURI) : base()
        {
            m_ctrl3dFindItWebControl = null;

            // ---
            try
            {
                if (m_ctrl3dFindItWebControl == null)
                {
                    m_ctrl3dFindItWebControl = new CPIT3dFindItControlCLR(str3DFinditURI);
                    m_ctrl3dFindItWebControl.Dock = DockStyle.Fill;
                    m_ctrl3dFindItWebControl.Text = "pit - 3DfinditWeb";
                }
                // Runs before the late init, so the minimum size applied to the control and the
                // host is the field's value at this point, not the 470 by 400 passed below.
                SetHostedControl(m_ctrl3dFindItWebControl);

                string str = "pit - 3Dfindit";
                // The same string serves as id, title and tab title; the stack id and order become
                // the docking template's defaults.
                CPITUiContainerCLRLateInit(str, str, str, new System.Drawing.Size(470, 400), "RDOCK", 22);
                SetPanelIconFromNativeResource(104);
            }
            catch
            {
                // Disposes the base part, then rethrows.
                base.Dispose(true);
                throw;
            }
        }

        private void MyFinalize()
        {
        }

        internal CPIT3dFindItControlCLR Get3dFindItControl()
        {
            return m_ctrl3dFindItWebControl;
        }

        /// <summary>
        /// The finally makes sure the base disposal runs even if MyFinalize throws.
        /// </summary>
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // disposing?
            if (disposing)
            {
                try
                {
                    MyFinalize();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
