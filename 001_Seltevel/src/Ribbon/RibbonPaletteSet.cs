/*
 * Wraps the native ribbon window pointer passed in by internal code and relays its destroy and
 * resize notifications to managed subscribers. RibbonControl starts null and is attached later
 * through its internal setter. NotifySizeChanged converts the reported size to device-independent
 * units, so handlers get both forms.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;
using Teigha.Runtime;
using Seltevel.ApplicationServices;

namespace Seltevel.Ribbon
{
    public sealed class RibbonPaletteSet
    {
        #region 
        private Seltevel.Windows.RibbonControl m_hRibbonControl;
        private unsafe AcRibbonPaletteSet* m_pAcPalSet;

        internal unsafe RibbonPaletteSet(AcRibbonPaletteSet* p_PaletteSet)
        {
            m_hRibbonControl = null;
            m_pAcPalSet = p_PaletteSet;
        }
        public Seltevel.Windows.RibbonControl RibbonControl
        {
            get
            {
                return m_hRibbonControl;
            }
            internal set
            {
                m_hRibbonControl = value;
            }
        }
        public event EventHandler Destroy;
        public event Seltevel.Windows.PaletteSetSizeEventHandler SizeChanged;
        internal void NotifyDestroy()
        {
            EventHandler pEvent;

            EventArgs eArgs = new EventArgs();


            // Copying the delegate to a local before the null check means a handler removed
            // between the check and the call cannot cause a null invocation; NotifySizeChanged
            // does the same.
            pEvent = Destroy;

            if (pEvent != null)
                pEvent(this, eArgs);
        }
        internal void NotifySizeChanged(int width, int height)
        {
            Seltevel.Windows.PaletteSetSizeEventHandler pEvent;

            Seltevel.Windows.PaletteSetSizeEventArgs eArgs;


            Size di_size = new Size(width, height);

            // The conversion runs even with no subscribers. For example, a 300 by 200 size yields
            // args holding 300, 200 and the two converted doubles.
            System.Windows.Size di = Seltevel.ApplicationServices.Application.ToSystemWindowsSize(di_size);

            eArgs = new Seltevel.Windows.PaletteSetSizeEventArgs(width, height, di.Width, di.Height);



            pEvent = SizeChanged;

            if (pEvent != null)
                pEvent(this, eArgs);

        }
        #endregion
    }
}
