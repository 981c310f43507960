/*
 * Exposes the cut and fill slopes of a surface grading rule as managed properties backed by native
 * getters and setters on the base wrapper's pointer. The setters route the native result through
 * Interop.CheckBoolean. GC.KeepAlive keeps the wrapper reachable for the length of each native
 * call.
 */
using System;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Teigha.Runtime;

using Seltevel.ApplicationServices;

namespace Seltevel.Civil
{
  public class GradingSurfaceRule : GradingRule
  {
    #region Internal Methods

    internal new unsafe GradingSurfaceRuleImp* GetImpObj() { void* ret = UnmanagedObject.ToPointer(); GC.KeepAlive(this); return (GradingSurfaceRuleImp*)ret; }

    #endregion Internal Methods

    #region Public Properties

    /// <summary>
    /// No IsNull check is made here, so these accessors go straight to the native object even after
    /// disposal.
    /// </summary>
    public unsafe double CutSlope
    {
      get { double ret = Module1.GradingSurfaceRuleGetCutSlope((CyvivikCvGradingSlopeSurfaceRule*)GetImpObj()); GC.KeepAlive(this); return ret; }
      set { Interop.CheckBoolean(Module1.GradingSurfaceRuleSetCutSlope((CyvivikCvGradingSlopeSurfaceRule*)GetImpObj(), value)); GC.KeepAlive(this); }
    }

    public unsafe double FillSlope
    {
      get { double ret = Module1.GradingSurfaceRuleGetFillSlope((CyvivikCvGradingSlopeSurfaceRule*)GetImpObj()); GC.KeepAlive(this); return ret; }
      set { Interop.CheckBoolean(Module1.GradingSurfaceRuleSetFillSlope((CyvivikCvGradingSlopeSurfaceRule*)GetImpObj(), value)); GC.KeepAlive(this); }
    }
    #endregion Public Properties
  }
}
