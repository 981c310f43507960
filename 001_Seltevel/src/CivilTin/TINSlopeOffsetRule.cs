/*
 * Wraps a native slope-offset grading rule on top of the base rule wrapper. GetImpObj reinterprets
 * the stored pointer directly as that type.
 */
using System;

namespace Seltevel.CivilTin;
/// <summary>
/// TINSlopeOffsetRule
/// </summary>
public class TINSlopeOffsetRule : TINGradingRule
{
    internal unsafe TinSlopeOffsetRule* GetImpObj()
    {
        IntPtr ptr = UnmanagedObject;
        return (TinSlopeOffsetRule*)ptr.ToPointer();
    }

    private protected TINSlopeOffsetRule(IntPtr unmanagedPointer, bool autoDelete)
         : base(unmanagedPointer, autoDelete)
    {
    }
}
