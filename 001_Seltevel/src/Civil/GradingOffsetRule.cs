/*
 * Exposes the slope and offset of an offset grading rule as managed properties. Each value is read
 * or written through native calls on the pointer held by the GradingRule base, and each accessor
 * keeps the wrapper alive with GC.KeepAlive until the native call returns.
 */
using System;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Teigha.Runtime;

using Seltevel.ApplicationServices;

namespace Seltevel.Civil
{
  public class GradingOffsetRule : GradingRule
  {
    #region Internal Methods

    internal new unsafe GradingOffsetRuleImp* GetImpObj() { void* ret = UnmanagedObject.ToPointer(); GC.KeepAlive(this); return (GradingOffsetRuleImp*)ret; }

    #endregion Internal Methods

    #region Public Properties

    public unsafe double Slope
    {
      get { double ret = Module1.GradingOffsetRuleGetSlope((CyvivikCvGradingSlopeOffsetRule*)GetImpObj()); GC.KeepAlive(this); return ret; }
      // The setters pass the native success flag to Interop.CheckBoolean and, unlike the base
      // class setters, make no IsNull check first.
      set { Interop.CheckBoolean(Module1.GradingOffsetRuleSetSlope((CyvivikCvGradingSlopeOffsetRule*)GetImpObj(), value)); GC.KeepAlive(this); }
    }

    public unsafe double Offset
    {
      get { double ret = Module1.GradingOffsetRuleGetOffset((CyvivikCvGradingSlopeOffsetRule*)GetImpObj()); GC.KeepAlive(this); return ret; }
      set { Interop.CheckBoolean(Module1.GradingOffsetRuleSetOffset((CyvivikCvGradingSlopeOffsetRule*)GetImpObj(), value)); GC.KeepAlive(this); }
    }
    #endregion Public Properties
  }
}
