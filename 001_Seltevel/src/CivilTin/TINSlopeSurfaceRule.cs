/*
 * Wraps a native slope-surface grading rule on top of the base rule wrapper. GetImpObj
 * reinterprets the stored pointer directly as that type.
 */
using System;

namespace Seltevel.CivilTin;
/// <summary>
/// TINSlopeSurfaceRule
/// </summary>
public class TINSlopeSurfaceRule : TINGradingRule
{
    internal unsafe TinSlopeSurfaceRule* GetImpObj()
    {
        IntPtr ptr = UnmanagedObject;
        return (TinSlopeSurfaceRule*)ptr.ToPointer();
    }

    private protected TINSlopeSurfaceRule(IntPtr unmanagedPointer, bool autoDelete)
         : base(unmanagedPointer, autoDelete)
    {
    }
}
