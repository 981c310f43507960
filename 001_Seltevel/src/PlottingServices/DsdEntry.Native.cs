using System;
using System.Runtime.InteropServices;

namespace Seltevel.PlottingServices
{
    public sealed partial class DsdEntry
    {
        /// <summary>
        /// 新建DSD条目
        /// </summary>
        public unsafe DsdEntry()
            : base(new IntPtr(Module1.acplDsdEntryNew((AcPlDSDEntry*)Module1.@new(8uL))), true)
        {
        }
        internal unsafe DsdEntry(AcPlDSDEntry* unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(new IntPtr(unmanagedPointer), autoDelete)
        {
        }
        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            AcPlDSDEntry* wA = this.GetImpObj();
            if (wA != null)
            {
                Module1.acplDsdEntryDestroy(wA);
                Module1.delete((void*)wA, 8uL);
            }
            GC.KeepAlive(this);
        }
    }
}
