/*
 * Wraps a native design table through a 16-byte handle. On disposal a non-null handle goes through
 * Module1.ytp, the same call as the handle's Release, and then its 16 bytes are freed.
 */
using Seltevel.ApplicationServices;
using System;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Seltevel.Parametric
{
    public class DesignTable : DisposableWrapper
    {
        protected sealed unsafe override void DeleteUnmanagedObject()
        {
            nint unmanagedObject = UnmanagedObject;
            NativeDesignTableHandle* ptr = (NativeDesignTableHandle*)((IntPtr)unmanagedObject).ToPointer();
            // A null handle means no native object was attached, so only the keep-alive runs.
            if (ptr != null)
            {
                Module1.ytp((NativeDesignTableHandle*)ptr);
                Module1.delete(ptr, 16uL);
            }
            GC.KeepAlive(this);
        }
    }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct NativeDesignTableHandle
{
    private long m_data;

    [SpecialName]
    public static unsafe void Release(NativeDesignTableHandle* handle)
    {
        Module1.ytp(handle);
    }
}
