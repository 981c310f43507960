/*
 * Wraps a native constraint through a 16-byte handle that the wrapper owns. GetImpObj reads the
 * constraint pointer out of that handle through Module1.ysk. Disposal calls Module1.ysl, the same
 * call the handle's Release makes, and then frees the 16 bytes, so no pointer obtained earlier may
 * be used afterwards.
 */
using Seltevel.ApplicationServices;
using System;
using System.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Seltevel.Parametric
{
    public class Constraint3d : DisposableWrapper
    {
        /// <summary>
        /// A null handle is skipped, so disposing a wrapper with no native object only keeps it
        /// reachable until the end.
        /// </summary>
        protected sealed unsafe override void DeleteUnmanagedObject()
        {
            nint unmanagedObject = UnmanagedObject;
            NativeConstraint3dHandle* ptr = (NativeConstraint3dHandle*)((IntPtr)unmanagedObject).ToPointer();
            if (ptr != null)
            {
                Module1.ysl((NativeConstraint3dHandle*)ptr);
                Module1.delete(ptr, 16uL);
            }
            GC.KeepAlive(this);
        }

        internal unsafe AcConstraint* GetImpObj()
        {
            nint unmanagedObject = UnmanagedObject;
            // The pointer is read while the wrapper is kept alive. Its lifetime is tied to the
            // handle, not to the caller.
            AcConstraint* result = Module1.ysk((NativeConstraint3dHandle*)((IntPtr)unmanagedObject).ToPointer());
            GC.KeepAlive(this);
            return result;
        }
    }
}

/// <summary>
/// This 16-byte size must match the byte count passed to Module1.delete in DeleteUnmanagedObject.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct NativeConstraint3dHandle
{
    private long m_data;

    [SpecialName]
    public static unsafe void Release(NativeConstraint3dHandle* handle)
    {
        Module1.ysl(handle);
    }
}
