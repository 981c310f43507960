using System;

namespace Seltevel.Windows
{
  /// <summary>
  /// The half of RibbonSplitButton that creates its native item, for plug-ins and Clone.
  /// </summary>
  public partial class RibbonSplitButton
  {
    public unsafe RibbonSplitButton()
      : this((IntPtr)Module1.AcRibbonSplitButton_Create(), true)
    {
    }
  }
}
