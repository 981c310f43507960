/*
 * Wraps a native design table configuration held in a 16-byte handle. Disposal calls Module1.yts,
 * the handle's own release call, and then frees the block; a null handle is skipped.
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
    public class DesignTableConfiguration : DisposableWrapper
    {
        protected sealed unsafe override void DeleteUnmanagedObject()
        {
            nint unmanagedObject = UnmanagedObject;
            NativeDesignTableConfigurationHandle* ptr = (NativeDesignTableConfigurationHandle*)((IntPtr)unmanagedObject).ToPointer();
            if (ptr != null)
            {
                // The release comes first because it works on the block that the next line
                // deletes.
                Module1.yts((NativeDesignTableConfigurationHandle*)ptr);
                Module1.delete(ptr, 16uL);
            }
            GC.KeepAlive(this);
        }
    }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct NativeDesignTableConfigurationHandle
{
    private long m_data;

    [SpecialName]
    public static unsafe void Release(NativeDesignTableConfigurationHandle* handle)
    {
        Module1.yts(handle);
    }
}
