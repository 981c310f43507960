/*
 * Puts the solar property palette tab into the shared container and forwards property and color
 * calls to it. The constructor uses the two-step base construction: the tab is hosted first, then
 * CPITUiContainerCLRLateInit builds the docking panel, and only then can the StateChanged handler
 * be attached. The handler does not act on the panel itself; it sends a command string to the
 * active document, while CheckPaletteSetState compares the current visibility with the last one it
 * saw.
 */
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Seltevel.ApplicationServices;
using Seltevel.Windows;
using CPITUiContainerCLR;
using NMarshalledTypes;

namespace PelraVio
{
    using NMarshalledTypes;

    internal class CPelraVioUiContainerCLR : CPITUiContainerCLR.CPITUiContainerCLR
    {
        /// <summary>
        /// Created in the constructor and used by every forwarding method, none of which checks it
        /// for null.
        /// </summary>
        private CPelraVioPaletteTab m_SolarPaletteTab;

        /// <summary>
        /// Visibility seen by the last CheckPaletteSetState call, used to detect a change from
        /// shown to hidden.
        /// </summary>
        private bool m_fLastVisible;

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            base.Dispose(disposing);
        }

        public CPelraVioUiContainerCLR()
        {
            m_fLastVisible = false;
            // Set only after every step succeeds; if any step throws, the finally block disposes
            // the base before the exception propagates.
            bool flag = false;
            try
            {
                string strCaption;
                Size minimumSize;
                CPelraVioPaletteTab paletteTab = (m_SolarPaletteTab = new CPelraVioPaletteTab());
                ((UserControl)paletteTab).Text = "pit - SOLAR";
                m_SolarPaletteTab.Dock = DockStyle.Fill;
                SetHostedControl(m_SolarPaletteTab);
                minimumSize = new Size(250, 150);
                strCaption = "pit - Solar";
                // The same caption serves as panel id and title; the panel docks in stack RDOCK at
                // order 21 with a minimum of 250 by 150.
                CPITUiContainerCLRLateInit(strCaption, strCaption, "SolarPropertyTab", minimumSize, "RDOCK", 21);
                if (m_hCyvivikPanel != null)
                {
                    m_hCyvivikPanel.StateChanged += PanelStateEventHandler;
                }
                SetPanelIconFromNativeResource(101u);
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public void RegisterPropertiesChangedCallback(PropertyValueChangedCallback _propertyValueChangedCallback)
        {
            m_SolarPaletteTab.RegisterPropertiesChangedCallback(_propertyValueChangedCallback);
        }

        /// <summary>
        /// Applies the colors to the control and then depth-first to every descendant present now;
        /// controls added later are not recolored.
        /// </summary>
        private void SetColor(Control _control, ref Color _colorBackGround, ref Color _colorForeGround, ref Color _colorBorder)
        {
            _control.BackColor = _colorBackGround;
            _control.ForeColor = _colorForeGround;
            foreach (Control current in _control.Controls)
            {
                SetColor(current, ref _colorBackGround, ref _colorForeGround, ref _colorBorder);
            }
        }

        public void SetColor(ref Color _colorBackGround, ref Color _colorForeGround, ref Color _colorBorder)
        {
            SetColor((Control)m_SolarPaletteTab, ref _colorBackGround, ref _colorForeGround, ref _colorBorder);
        }

        public void ClearProperties()
        {
            m_SolarPaletteTab.ClearProperties();
        }

        public void CheckPaletteSetState()
        {
            // Properties are cleared only on a change from visible to hidden: last true and now
            // false clears, while staying hidden or becoming visible does not.
            if (!IsVisible() && m_fLastVisible)
            {
                m_SolarPaletteTab.ClearProperties();
            }
            m_fLastVisible = IsVisible();
        }

        public void SetProperties(SPITPropertyMaps _propertyMaps, [MarshalAs(UnmanagedType.U1)] bool _fCreateDefaultKeys)
        {
            m_SolarPaletteTab.SetProperties(_propertyMaps, _fCreateDefaultKeys);
        }

        public void GetProperties(SPITPropertyMaps _propertyMaps)
        {
            m_SolarPaletteTab.GetProperties(_propertyMaps);
        }

        private void PanelStateEventHandler(object sender, PanelStateEventArgs e)
        {
            // Without an active document the state change is ignored; otherwise the string is
            // queued with SendStringToExecute instead of running any check inside the event.
            if (Seltevel.ApplicationServices.Application.DocumentManager.MdiActiveDocument != null)
            {
                Seltevel.ApplicationServices.Application.DocumentManager.MdiActiveDocument.SendStringToExecute("(pit_SolarCheckPaletteSetState)\n", true, true, false);
            }
        }
    }
}
