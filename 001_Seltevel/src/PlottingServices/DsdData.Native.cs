using System;
using System.Runtime.InteropServices;

namespace Seltevel.PlottingServices
{
    public sealed partial class DsdData
    {
        /// <summary>
        /// 新建DSD数据
        /// </summary>
        public unsafe DsdData()
            : base(new IntPtr(Module1.acplDsdDataNew((AcPlDSDData*)Module1.@new(24uL))), true)
        {
        }
        internal DsdData(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            AcPlDSDData* wA = this.GetImpObj();
            if (wA != null)
            {
                AcPlDSDData.Release(wA);
                Module1.delete((void*)wA, 24uL);
            }
            GC.KeepAlive(this);
        }
    }
}
