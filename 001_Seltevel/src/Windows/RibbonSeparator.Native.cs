using System;

namespace Seltevel.Windows
{
  /// <summary>
  /// The half of RibbonSeparator that creates its native item, for plug-ins and Clone.
  /// </summary>
  public partial class RibbonSeparator
  {
    public unsafe RibbonSeparator()
      : this((IntPtr)Module1.AcRibbonSeparator_Create(), true)
    {
    }
  }
}
