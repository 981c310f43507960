/*
 * Wraps a native surface boundary as a kind of surface constraint. GetImpObj reinterprets the
 * stored pointer directly as a boundary.
 */
using System;

namespace Seltevel.CivilTin;
/// <summary>
/// TINSurfaceBoundary
/// </summary>
public class TINSurfaceBoundary : TINSurfaceConstraint
{
    internal unsafe TinSurfaceBoundary* GetImpObj()
    {
        IntPtr ptr = UnmanagedObject;
        return (TinSurfaceBoundary*)ptr.ToPointer();
    }

    private protected TINSurfaceBoundary(IntPtr unmanagedPointer, bool autoDelete)
         : base(unmanagedPointer, autoDelete)
    {
    }
}
