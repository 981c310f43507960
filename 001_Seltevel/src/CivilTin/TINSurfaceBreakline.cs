/*
 * Wraps a native surface breakline as a kind of surface constraint. GetImpObj reinterprets the
 * stored pointer directly as a breakline.
 */
using System;

namespace Seltevel.CivilTin;
/// <summary>
/// TINSurfaceBreakline
/// </summary>
public class TINSurfaceBreakline : TINSurfaceConstraint
{
    internal unsafe TinSurfaceBreakline* GetImpObj()
    {
        IntPtr ptr = UnmanagedObject;
        return (TinSurfaceBreakline*)ptr.ToPointer();
    }

    private protected TINSurfaceBreakline(IntPtr unmanagedPointer, bool autoDelete)
         : base(unmanagedPointer, autoDelete)
    {
    }
}
