using System;

namespace Seltevel.Windows
{
    /// <summary>
    /// The half of RibbonLabel that creates its native item, for plug-ins and Clone.
    /// </summary>
    public partial class RibbonLabel
    {
        public unsafe RibbonLabel()
            : this((IntPtr)Module1.AcRibbonLabel_Create(), true)
        {
        }
    }
}
