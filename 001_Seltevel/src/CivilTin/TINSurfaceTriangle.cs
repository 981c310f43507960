/*
 * Wraps a native surface triangle. Instances come from CreateSurfaceTriangleRef because the
 * constructor is private protected, and this class frees the native object itself rather than
 * relying on the base deletion.
 */
using System;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Seltevel.CivilTin;

/// <summary>
/// TINSurfaceTriangle
/// </summary>
public class TINSurfaceTriangle : DisposableWrapper
{
    protected sealed override unsafe void DeleteUnmanagedObject()
    {
        // The native triangle is released with a sized delete of 72 bytes, and that size must
        // match how the object was allocated.
        Module1.operatorDelete(GetImpObj(), 72);
    }

    internal unsafe TinSurfaceTriangle* GetImpObj()
    {
        IntPtr ptr = UnmanagedObject;
        return (TinSurfaceTriangle*)ptr.ToPointer();
    }
    internal static TINSurfaceTriangle CreateSurfaceTriangleRef(IntPtr unmanagedPointer, bool autodelete)
    {
        return new TINSurfaceTriangle(unmanagedPointer, autodelete);
    }

    private protected TINSurfaceTriangle(IntPtr unmanagedPointer, bool autoDelete)
         : base(unmanagedPointer, autoDelete)
    {
    }
}
