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
}
