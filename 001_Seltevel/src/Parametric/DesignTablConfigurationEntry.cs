/*
 * Wraps a native design table configuration entry through a 16-byte handle. Disposal passes a
 * non-null handle to Module1.yuf, matching the handle's Release, and then frees exactly 16 bytes.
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
    public class DesignTableConfigurationEntry : DisposableWrapper
    {
        protected sealed unsafe override void DeleteUnmanagedObject()
        {
            nint unmanagedObject = UnmanagedObject;
            NativeDesignTableConfigurationEntryHandle* ptr = (NativeDesignTableConfigurationEntryHandle*)((IntPtr)unmanagedObject).ToPointer();
            // Skipping null makes disposal of an empty wrapper a no-op apart from the keep-alive.
            if (ptr != null)
            {
                Module1.yuf((NativeDesignTableConfigurationEntryHandle*)ptr);
                Module1.delete(ptr, 16uL);
            }
            GC.KeepAlive(this);
        }
    }
}

/// <summary>
/// The size here and the byte count given to Module1.delete must stay equal.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct NativeDesignTableConfigurationEntryHandle
{
    private long m_data;

    [SpecialName]
    public static unsafe void Release(NativeDesignTableConfigurationEntryHandle* handle)
    {
        Module1.yuf(handle);
    }
}
