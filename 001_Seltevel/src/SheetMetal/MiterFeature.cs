/*
 * Reads and sets miter parameters on a native sheet-metal feature. These cover the gap, given as
 * an absolute value or a ratio with a read-only basis, and the split side. Setters pass the native
 * status to CyvivikInterop.CheckErrStat, and enums cross by numeric cast.
 */
using System;
using Teigha.Runtime;
using Seltevel.SheetMetal;
using Seltevel.Runtime;

namespace Seltevel.SheetMetal
{
  /// <summary> class MiterFeature : Feature </summary>

  public partial class MiterFeature : Feature
  {
    /// <summary>
    /// These are single-bit flags, so FirstSide | Notch is 5.
    /// </summary>
    [FlagsAttribute()]
    public enum FaceType : int
    {
      FirstSide = 1,
      SecondSide = 2,
      Notch = 4,
    }

    /// <summary>
    /// Center is 0, so a default-initialized SplitType is Center.
    /// </summary>
    public enum SplitType : int
    {
      Center = 0,
      Left = 1,
      Right = 2,
    }

    public static MiterFeature Cast(Feature other)
    {
      return new MiterFeature(other);
    }

    /// <summary>
    /// There is only a getter, so the gap basis cannot be changed through this wrapper.
    /// </summary>
    public unsafe ParamValueBasis GapType
    {
      get
      {
        ESmValueType result = CppMembers.acij((CyvivikSmMiterFeature*)GetImpObj());
        GC.KeepAlive(this);
        return (ParamValueBasis)result;
      }
    }

    public unsafe double GapAbsoluteValue
    {
      get
      {
        double result = CppMembers.acii((CyvivikSmMiterFeature*)GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
      set
      {
        CyvivikInterop.CheckErrStat(CppMembers.acih((CyvivikSmMiterFeature*)GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }

    public unsafe double GapRatio
    {
      get
      {
        double result = CppMembers.acig((CyvivikSmMiterFeature*)GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
      set
      {
        CyvivikInterop.CheckErrStat(CppMembers.acif((CyvivikSmMiterFeature*)GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }

    public unsafe MiterFeature.SplitType Split
    {
      get
      {
        CyvivikSmMiterFeature.EMiterSplitType result = CppMembers.acie((CyvivikSmMiterFeature*)GetImpObj());
        GC.KeepAlive(this);
        return (MiterFeature.SplitType)result;
      }
      set
      {
        // For example, SplitType.Right sends 2 to native, and the returned status goes to
        // CheckErrStat.
        CyvivikInterop.CheckErrStat(CppMembers.acid((CyvivikSmMiterFeature*)GetImpObj(), (CyvivikSmMiterFeature.EMiterSplitType)value));
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Hides Feature.GetImpObj; accessors re-cast the result to CyvivikSmMiterFeature* for every native
    /// call.
    /// </summary>
    internal unsafe CyvivikMiterFeatureImp* GetImpObj()
    {
      IntPtr cPPPointer = ((DisposableWrapper)this).UnmanagedObject;
      void* result = ((IntPtr)cPPPointer).ToPointer();
      GC.KeepAlive(this);
      return (CyvivikMiterFeatureImp*)result;
    }
  }

}
