using System;

namespace Seltevel.Windows
{
  /// <summary>
  /// The half of RibbonCombo that creates its native item, for plug-ins and Clone.
  /// </summary>
  public partial class RibbonCombo
  {
    public unsafe RibbonCombo()
      : this((IntPtr)Module1.AcRibbonCombo_Create(), true)
    {
    }
  }
}
