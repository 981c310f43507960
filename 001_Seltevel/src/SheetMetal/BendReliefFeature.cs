/*
 * Reads and sets bend-relief parameters on a native sheet-metal feature. These cover the relief
 * shape and the width, given as an absolute value or a ratio with a read-only basis. Getters
 * return native values as they are. Setters pass the native status to CyvivikInterop.CheckErrStat.
 */
using System;
using Teigha.Runtime;
using Seltevel.SheetMetal;
using Seltevel.Runtime;

namespace Seltevel.SheetMetal
{
  /// <summary> class BendReliefFeature : Feature </summary>

  public partial class BendReliefFeature : Feature
  {
    /// <summary>
    /// The flags are powers of two, so FlangeSide | NotchModel is 5 and all four together are 15.
    /// </summary>
    [FlagsAttribute()]
    public enum FaceType : int
    {
      FlangeSide = 1,
      External = 2,
      NotchModel = 4,
      NotchProfile = 8,
    }

    /// <summary>
    /// Unknown (4) is the last named value; a native number above it casts to an unnamed
    /// ReliefType.
    /// </summary>
    public enum ReliefType : int
    {
      Rectangular = 0,
      Round = 1,
      Smooth = 2,
      Rip = 3,
      Unknown = 4,
    }

    public static BendReliefFeature Cast(Feature other)
    {
      // Returns a new BendReliefFeature built from other, not other itself.
      return new BendReliefFeature(other);
    }

    public unsafe ParamValueBasis WidthType
    {
      get
      {
        ESmValueType result = CppMembers.acgv((CyvivikSmBendReliefFeature*)GetImpObj());
        GC.KeepAlive(this);
        return (ParamValueBasis)result;
      }
    }

    public unsafe BendReliefFeature.ReliefType Relief
    {
      get
      {
        CyvivikSmBendReliefFeature.EBendReliefType result = CppMembers.acgu((CyvivikSmBendReliefFeature*)GetImpObj());
        GC.KeepAlive(this);
        return (BendReliefFeature.ReliefType)result;
      }
      set
      {
        // For example, ReliefType.Round (1) reaches native as 1 through the cast.
        CyvivikInterop.CheckErrStat(CppMembers.acgt((CyvivikSmBendReliefFeature*)GetImpObj(), (CyvivikSmBendReliefFeature.EBendReliefType)value));
        GC.KeepAlive(this);
      }
    }

    public unsafe double WidthAbsoluteValue
    {
      get
      {
        double result = CppMembers.acgs((CyvivikSmBendReliefFeature*)GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
      set
      {
        CyvivikInterop.CheckErrStat(CppMembers.acgr((CyvivikSmBendReliefFeature*)GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }

    public unsafe double WidthRatio
    {
      get
      {
        double result = CppMembers.acgq((CyvivikSmBendReliefFeature*)GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
      set
      {
        CyvivikInterop.CheckErrStat(CppMembers.acgp((CyvivikSmBendReliefFeature*)GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Hides Feature.GetImpObj; accessors re-cast the result to CyvivikSmBendReliefFeature* for their
    /// native calls.
    /// </summary>
    internal unsafe CyvivikBendReliefFeatureImp* GetImpObj()
    {
      IntPtr cPPPointer = ((DisposableWrapper)this).UnmanagedObject;
      void* result = ((IntPtr)cPPPointer).ToPointer();
      GC.KeepAlive(this);
      return (CyvivikBendReliefFeatureImp*)result;
    }
  }

}
