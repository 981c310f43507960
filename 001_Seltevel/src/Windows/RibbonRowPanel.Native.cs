using System;

namespace Seltevel.Windows
{
  /// <summary>
  /// The half of RibbonRowPanel that creates its native item, for plug-ins and Clone.
  /// </summary>
  public partial class RibbonRowPanel
  {
    public unsafe RibbonRowPanel()
      : this((IntPtr)Module1.AcRibbonRowPanel_Create(), true)
    {
    }
  }
}
