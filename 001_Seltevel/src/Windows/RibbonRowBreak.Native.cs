using System;

namespace Seltevel.Windows
{
  /// <summary>
  /// The half of RibbonRowBreak that creates its native item, for plug-ins and Clone.
  /// </summary>
  public partial class RibbonRowBreak
  {
    public unsafe RibbonRowBreak()
      : this((IntPtr)Module1.AcRibbonRowBreak_Create(), true)
    {
    }
  }
}
