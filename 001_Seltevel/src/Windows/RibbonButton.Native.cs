using System;

namespace Seltevel.Windows
{
  /// <summary>
  /// The half of RibbonButton that creates its native item, for plug-ins and Clone.
  /// </summary>
  public partial class RibbonButton
  {
    public unsafe RibbonButton()
      : this((IntPtr)Module1.AcRibbonButton_Create(), true)
    {
    }
  }
}
