using System;

namespace Seltevel.Windows
{
  /// <summary>
  /// The half of RibbonListButton that creates its native item, for plug-ins and Clone.
  /// </summary>
  public partial class RibbonListButton
  {
    public unsafe RibbonListButton()
      : this((IntPtr)Module1.AcRibbonListButton_Create(), true)
    {
    }
  }
}
