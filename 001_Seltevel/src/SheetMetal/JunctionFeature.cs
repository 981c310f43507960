/*
 * Reads and sets junction parameters on a native sheet-metal feature. These cover the read-only
 * connection type, the gap as an absolute value or ratio with a read-only basis, and the
 * alignment-to-relief mode. Enums cross by numeric cast, and setters pass the native status to
 * CyvivikInterop.CheckErrStat.
 */
using System;
using Teigha.Runtime;
using Seltevel.SheetMetal;
using Seltevel.Runtime;

namespace Seltevel.SheetMetal
{
  /// <summary> class JunctionFeature : Feature </summary>

  public partial class JunctionFeature : Feature
  {
    /// <summary>
    /// These are single-bit flags, so FirstPart | SecondPart gives 3.
    /// </summary>
    [FlagsAttribute()]
    public enum FaceType : int
    {
      FirstPart = 1,
      SecondPart = 2,
    }

    public enum AlignmentToReliefType : int
    {
      Global = 0,
      Disabled = 1,
      Enabled = 2,
    }

    /// <summary>
    /// Values run from 0 to 3. A native value outside that range casts to an unnamed ConnectionType
    /// instead of failing.
    /// </summary>
    public enum ConnectionType : int
    {
      Symmetrical = 0,
      AlignedToFirst = 1,
      AlignedToSecond = 2,
      Any = 3,
    }

    public static JunctionFeature Cast(Feature other)
    {
      // Returns a new JunctionFeature built from other, not other itself.
      return new JunctionFeature(other);
    }

    public unsafe JunctionFeature.ConnectionType Connection
    {
      get
      {
        CyvivikSmJunctionFeature.EJunctionConnectionType result = CppMembers.acgk((CyvivikSmJunctionFeature*)GetImpObj());
        GC.KeepAlive(this);
        return (JunctionFeature.ConnectionType)result;
      }
    }

    /// <summary>
    /// There is only a getter, so this wrapper cannot change the gap basis, only GapAbsoluteValue
    /// and GapRatio.
    /// </summary>
    public unsafe ParamValueBasis GapType
    {
      get
      {
        ESmValueType result = CppMembers.acgj((CyvivikSmJunctionFeature*)GetImpObj());
        GC.KeepAlive(this);
        return (ParamValueBasis)result;
      }
    }

    public unsafe double GapAbsoluteValue
    {
      get
      {
        double result = CppMembers.acgh((CyvivikSmJunctionFeature*)GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
      set
      {
        CyvivikInterop.CheckErrStat(CppMembers.acgg((CyvivikSmJunctionFeature*)GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }

    public unsafe double GapRatio
    {
      get
      {
        double result = CppMembers.acgf((CyvivikSmJunctionFeature*)GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
      set
      {
        CyvivikInterop.CheckErrStat(CppMembers.acge((CyvivikSmJunctionFeature*)GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }

    public unsafe JunctionFeature.AlignmentToReliefType AlignmentToRelief
    {
      get
      {
        CyvivikSmJunctionFeature.EJunctionAlignmentToReliefType result = CppMembers.acgd((CyvivikSmJunctionFeature*)GetImpObj());
        GC.KeepAlive(this);
        return (JunctionFeature.AlignmentToReliefType)result;
      }
      set
      {
        // For example, AlignmentToReliefType.Enabled (2) is sent to native as 2, and the returned
        // status then goes through CheckErrStat.
        CyvivikInterop.CheckErrStat(CppMembers.acgc((CyvivikSmJunctionFeature*)GetImpObj(), (CyvivikSmJunctionFeature.EJunctionAlignmentToReliefType)value));
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Hides Feature.GetImpObj with a more specific pointer type, which accessors re-cast to
    /// CyvivikSmJunctionFeature* for each native call.
    /// </summary>
    internal unsafe CyvivikJunctionFeatureImp* GetImpObj()
    {
      IntPtr cPPPointer = ((DisposableWrapper)this).UnmanagedObject;
      void* result = ((IntPtr)cPPPointer).ToPointer();
      GC.KeepAlive(this);
      return (CyvivikJunctionFeatureImp*)result;
    }
  }

}
