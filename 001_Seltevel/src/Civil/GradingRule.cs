/*
 * Wraps a native grading rule so callers can read its type, slope format and side, change the
 * format and side, and convert slopes to and from radians. A rule counts as null once it is
 * disposed or when the native validity check fails. In that case the getters return a None value
 * without calling native code, and the setters throw InvalidOperationException. Managed enums are
 * cast directly to and from the native enums, so their numeric values must line up.
 */
using System;
using System.Runtime.InteropServices;

using Teigha.Geometry;
using Teigha.DatabaseServices;
using Teigha.Runtime;

using Seltevel.ApplicationServices;

using GradingType = Seltevel.CivilTin.TinGradingType;
using GradingFormat = Seltevel.CivilTin.TinSlopeFormat;
using GradingSide = Seltevel.CivilTin.TinGradingSide;

namespace Seltevel.Civil
{
  public class GradingRule : DisposableWrapper
  {
    #region Internal Methods
    internal new unsafe GradingRuleImp* GetImpObj() { void* ret = UnmanagedObject.ToPointer(); GC.KeepAlive(this); return (GradingRuleImp*)ret; }

    #endregion Internal Methods

    #region Public Properties
    /// <summary>
    /// IsDisposed is tested first, so the native validity call never runs on a disposed wrapper.
    /// </summary>
    public new unsafe bool IsNull
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { bool ret = (IsDisposed || !Module1.GradingRuleIsValid((CyvivikCvGradingRule*)GetImpObj())) ? true : false; GC.KeepAlive(this); return ret; }
    }

    public unsafe GradingType Type
    {
      // A null rule reports GradingType.GradingTypeNone instead of throwing.
      get { if (IsNull) return GradingType.GradingTypeNone; CyvivikCvGradingRule.EGradingType ret = Module1.GradingRuleGetType((CyvivikCvGradingRule*)GetImpObj()); GC.KeepAlive(this); return (GradingType)ret; }
    }

    public unsafe GradingFormat SlopeFormat
    {
      get { if (IsNull) return GradingFormat.SlopeNoFormat; CyvivikCvGradingRule.EGradingSlopeFormat ret = Module1.GradingRuleGetSlopeFormat((CyvivikCvGradingRule*)GetImpObj()); GC.KeepAlive(this); return (GradingFormat)ret; }
      // A null rule cannot be changed; otherwise the native success flag goes to
      // Interop.CheckBoolean.
      set { if (IsNull) throw new InvalidOperationException(); Interop.CheckBoolean(Module1.GradingRuleSetSlopeFormat((CyvivikCvGradingRule*)GetImpObj(), (CyvivikCvGradingRule.EGradingSlopeFormat)value)); GC.KeepAlive(this); }
    }

    public unsafe GradingSide Side
    {
      get { if (IsNull) return GradingSide.GradingSideNone; CyvivikCvGradingRule.EGradingSide ret = Module1.GradingRuleGetSide((CyvivikCvGradingRule*)GetImpObj()); GC.KeepAlive(this); return (GradingSide)ret; }
      set { if (IsNull) throw new InvalidOperationException(); Interop.CheckBoolean(Module1.GradingRuleSetSide((CyvivikCvGradingRule*)GetImpObj(), (CyvivikCvGradingRule.EGradingSide)value)); GC.KeepAlive(this); }
    }

    #endregion Public Properties

    #region Public Methods

    public static double ConvertSlopeToRad(GradingFormat format, double slope)
    {
      // SlopeNoFormat returns the input untouched, so ConvertSlopeToRad(SlopeNoFormat, 0.5) gives
      // 0.5. Any other format goes to the native conversion.
      if (format == GradingFormat.SlopeNoFormat)
        return slope;

      return Module1.GradingRuleSlopeToRad((CyvivikCvGradingRule.EGradingSlopeFormat)format, slope);
    }

    public static double ConvertRadToSlope(GradingFormat format, double angle)
    {
      // This mirrors ConvertSlopeToRad: SlopeNoFormat passes the angle through unchanged.
      if (format == GradingFormat.SlopeNoFormat)
        return angle;

      return Module1.GradingRuleRadToSlope((CyvivikCvGradingRule.EGradingSlopeFormat)format, angle);
    }
    #endregion Public Methods
  }
}
