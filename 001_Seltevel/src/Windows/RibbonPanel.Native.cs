using System;
using System.Windows.Interop;

namespace Seltevel.Windows
{
  /// <summary>
  /// The half of RibbonPanel that creates the native panel, finds items in its source and hosts
  /// its WPF control once the ribbon is there.
  /// </summary>
  public partial class RibbonPanel
  {
    public unsafe RibbonPanel()
      : this((IntPtr)Module1.AcRibbonPanel_Create(), true)
    {
    }

    /// <summary>
    /// Searches the panel's source; a panel without a source holds no items.
    /// </summary>
    public RibbonItem FindItem(string id, bool searchSlideOut)
    {
      RibbonPanelSource source = Source;
      if (source == null)
        return null;
      return source.FindItem(id, searchSlideOut);
    }

    /// <summary>
    /// Called for each registered panel once the ribbon's panels are hosted: puts the panel's WPF
    /// control, if it has one, into its own HwndSource under the control's name. A control is
    /// hosted once.
    /// </summary>
    internal void HostWPFControl()
    {
      if (m_wpfUserCtrl == null || m_wpfHWndSource != null)
        return;

      HwndSourceParameters parameters = new HwndSourceParameters(m_wpfCtrlName);
      m_wpfHWndSource = new HwndSource(parameters);
      m_wpfHWndSource.RootVisual = m_wpfUserCtrl;
    }
  }
}
