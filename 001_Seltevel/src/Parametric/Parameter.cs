/*
 * Wraps a native parameter through a 16-byte handle owned by this object. GetImpObj gets the
 * variable pointer from the handle through Module1.yuo. Disposal calls Module1.yso, the same call
 * as the handle's Release, and then deletes the 16-byte block.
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
    public class Parameter : DisposableWrapper
    {
        protected sealed unsafe override void DeleteUnmanagedObject()
        {
            nint unmanagedObject = UnmanagedObject;
            NativeParameterHandle* ptr = (NativeParameterHandle*)((IntPtr)unmanagedObject).ToPointer();
            // Null handles are skipped, so disposing a wrapper that never held a native object is
            // harmless.
            if (ptr != null)
            {
                Module1.yso((NativeParameterHandle*)ptr);
                Module1.delete(ptr, 16uL);
            }
            GC.KeepAlive(this);
        }

        internal unsafe AcVariable* GetImpObj()
        {
            nint unmanagedObject = UnmanagedObject;
            AcVariable* result = Module1.yuo((NativeParameterHandle*)((IntPtr)unmanagedObject).ToPointer());
            GC.KeepAlive(this);
            return result;
        }
    }
}

/// <summary>
/// The declared size has to equal the 16 bytes freed by DeleteUnmanagedObject.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct NativeParameterHandle
{
    private long m_data;

    [SpecialName]
    public static unsafe void Release(NativeParameterHandle* handle)
    {
        Module1.yso(handle);
    }
}
