/*
 * Base wrapper for native surface constraints, with boundary, breakline and wall wrappers deriving
 * from it. GetImpObj reinterprets the stored pointer directly. Internal code creates instances
 * through CreateSurfaceConstraintRef because the constructor is private protected.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.CivilTin;

/// <summary>
/// TINSurfaceConstraint
/// </summary>
public class TINSurfaceConstraint : DisposableWrapper
{
    internal unsafe TinSurfaceConstraint* GetImpObj()
    {
        IntPtr ptr = UnmanagedObject;
        return (TinSurfaceConstraint*)ptr.ToPointer();
    }
    internal static TINSurfaceConstraint CreateSurfaceConstraintRef(IntPtr unmanagedPointer, bool autodelete)
    {
        return new TINSurfaceConstraint(unmanagedPointer, autodelete);
    }

    private protected TINSurfaceConstraint(IntPtr unmanagedPointer, bool autoDelete)
         : base(unmanagedPointer, autoDelete)
    {
    }
}
