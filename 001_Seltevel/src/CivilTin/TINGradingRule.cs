/*
 * Wraps a native grading rule pointer and offers static conversions between slope formats and
 * radians. GetImpObj reinterprets the stored pointer directly, with no runtime cast. The
 * constructor is private protected, so internal code builds instances through
 * CreateGradingRuleRef.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.CivilTin;

/// <summary>
/// TINGradingRule
/// </summary>
public class TINGradingRule : DisposableWrapper
{
    internal unsafe TinGradingRule* GetImpObj()
    {
        IntPtr ptr = UnmanagedObject;
        return (TinGradingRule*)ptr.ToPointer();
    }
    internal static TINGradingRule CreateGradingRuleRef(IntPtr unmanagedPointer, bool autodelete)
    {
        return new TINGradingRule(unmanagedPointer, autodelete);
    }

    private protected TINGradingRule(IntPtr unmanagedPointer, bool autoDelete)
         : base(unmanagedPointer, autoDelete)
    {
    }
    /// <summary>
    /// 转换斜率格式
    /// </summary>
    /// <param name="format"></param>
    /// <param name="slope"></param>
    /// <returns></returns>
    public static double ConvertSlopeToRad(TinSlopeFormat format, double slope)
    {
        // SlopeNoFormat (-1) returns the input unchanged without calling native code. Every other
        // format is cast by number to the native enum, so both enums must keep the same values.
        if (format == TinSlopeFormat.SlopeNoFormat)
            return slope;
        return Module1.acgetRadiansFromSlopeFormat((ETinSlopeFormat)format, slope);
    }
    /// <summary>
    /// 转换斜率格式
    /// </summary>
    /// <param name="format"></param>
    /// <param name="angle"></param>
    /// <returns></returns>
    public static double ConvertRadToSlope(TinSlopeFormat format, double angle)
    {
        // Same pass-through rule as ConvertSlopeToRad, applied in the other direction.
        if (format == TinSlopeFormat.SlopeNoFormat)
            return angle;
        return Module1.acgetSlopeFormatFromRadians((ETinSlopeFormat)format, angle);
    }
}
