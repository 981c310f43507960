using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Seltevel.Ifc
{
    /// <summary>
    /// An enumeration value read from the model. The wrapper frees its native counterpart only when
    /// it owns it.
    /// </summary>
    public sealed class IfcEnumValue : DisposableWrapper
    {
        /// <summary>
        /// Cleanup then release of the 8-byte block, skipped for a null handle.
        /// </summary>
        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            Ice.IfcApi.EnumValue* ptr = GetImpObj();
            if (ptr != null)
            {
                Module1.IfcEnumValue_destroy(ptr);
                Module1.delete(ptr, 8ul);
            }
            GC.KeepAlive(this);
        }

        private protected IfcEnumValue(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe Ice.IfcApi.EnumValue* GetImpObj()
        {
            IntPtr ptr = base.UnmanagedObject;
            unsafe { Ice.IfcApi.EnumValue* addr = (Ice.IfcApi.EnumValue*)ptr.ToPointer();
                GC.KeepAlive(this); return addr; }
        }

        internal static IfcEnumValue CreateIfcEnumValue(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autodelete)
        {
            return new IfcEnumValue(unmanagedPointer, autodelete);
        }
    }
}
