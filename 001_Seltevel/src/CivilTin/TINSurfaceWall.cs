using System;

namespace Seltevel.CivilTin;
/// <summary>
/// TINSurfaceWall
/// </summary>
public class TINSurfaceWall : TINSurfaceConstraint
{
    internal unsafe TinSurfaceWall* GetImpObj()
    {
        IntPtr ptr = UnmanagedObject;
        return (TinSurfaceWall*)ptr.ToPointer();
    }

    private protected TINSurfaceWall(IntPtr unmanagedPointer, bool autoDelete)
         : base(unmanagedPointer, autoDelete)
    {
    }
}
