/*
 * Wraps a native label object handed to the base class, and lets internal code read the raw native
 * pointer.
 */
using System;

namespace Seltevel.Windows
{
    public partial class RibbonLabel : RibbonItem
    {
        private protected RibbonLabel(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        public override void CopyFrom(RibbonItem source)
        {
            base.CopyFrom(source);
        }

        internal unsafe AcRibbonLabel* GetImpObj()
        {
            AcRibbonLabel* ptr = (AcRibbonLabel*)UnmanagedObject.ToPointer();
            // Keeps this wrapper reachable until the pointer has been read from its handle.
            GC.KeepAlive(this);

            return ptr;
        }
    }
}
