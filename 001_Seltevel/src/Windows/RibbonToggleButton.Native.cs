using System;

namespace Seltevel.Windows
{
  /// <summary>
  /// The half of RibbonToggleButton that creates its native item, for plug-ins and Clone.
  /// </summary>
  public partial class RibbonToggleButton
  {
    public unsafe RibbonToggleButton()
      : this((IntPtr)Module1.AcRibbonToggleButton_Create(), true)
    {
    }
  }
}
