using System;

namespace Seltevel.Windows
{
  /// <summary>
  /// The half of RibbonPanelBreak that creates its native item, for plug-ins and Clone.
  /// </summary>
  public partial class RibbonPanelBreak
  {
    public unsafe RibbonPanelBreak()
      : this((IntPtr)Module1.AcRibbonPanelBreak_Create(), true)
    {
    }
  }
}
