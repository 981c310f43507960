/*
 * Reads and sets corner-relief parameters on a native sheet-metal feature. These cover the relief
 * type, the diameter type and absolute diameter, the reference point, and an extension given as a
 * ratio or absolute value with a read-only basis. Each accessor forwards to a native call on the
 * GetImpObj pointer cast to CyvivikSmCornerReliefFeature*. Setters send the returned status to
 * CyvivikInterop.CheckErrStat, and enums cross by numeric cast.
 */
using System;
using Teigha.Runtime;
using Seltevel.SheetMetal;
using Seltevel.Runtime;

namespace Seltevel.SheetMetal
{
  /// <summary> class CornerReliefFeature : Feature </summary>

  public partial class CornerReliefFeature : Feature
  {
    /// <summary>
    /// There are eight single-bit flags from 1 to 128, so any mix fits in one byte; for example,
    /// Bend1 | Bend2 | Link is 1 + 4 + 16 = 21.
    /// </summary>
    [FlagsAttribute()]
    public enum FaceType : int
    {
      Bend1 = 1,
      Notch1 = 2,
      Bend2 = 4,
      Notch2 = 8,
      Link = 16,
      Notch = 32,
      Aux = 64,
      External = 128,
    }

    /// <summary>
    /// RectangularOld is 0, so a default-initialized ReliefType reads as RectangularOld.
    /// </summary>
    public enum ReliefType : int
    {
      RectangularOld = 0,
      GenericRectangular = 1,
      VType = 2,
      Circular = 3,
      Undefined = 4,
    }

    public enum DiameterType : int
    {
      Global = 0,
      Absolute = 1,
      Minimal = 2,
    }

    /// <summary>
    /// Values run from 0 to 2, so a native 2 comes back as Default.
    /// </summary>
    public enum ReferencePointType : int
    {
      Middle = 0,
      Corner = 1,
      Default = 2,
    }


    public static CornerReliefFeature Cast(Feature other)
    {
      // Returns a new CornerReliefFeature built from other, not other itself.
      return new CornerReliefFeature(other);
    }

    public unsafe CornerReliefFeature.ReliefType Relief
    {
      get
      {
        CyvivikSmCornerReliefFeature.ECornerReliefType result = CppMembers.achl((CyvivikSmCornerReliefFeature*)GetImpObj());
        GC.KeepAlive(this);
        return (CornerReliefFeature.ReliefType)result;
      }
      set
      {
        CyvivikInterop.CheckErrStat(CppMembers.achk((CyvivikSmCornerReliefFeature*)GetImpObj(), (CyvivikSmCornerReliefFeature.ECornerReliefType)value));
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// There is only a getter, so the diameter basis is read-only here, while DiameterAbsoluteValue
    /// can be set.
    /// </summary>
    public unsafe CornerReliefFeature.DiameterType Diameter
    {
      get
      {
        CyvivikSmCornerReliefFeature.ECornerReliefDiameterType result = CppMembers.achj((CyvivikSmCornerReliefFeature*)GetImpObj());
        GC.KeepAlive(this);
        return (CornerReliefFeature.DiameterType)result;
      }
    }

    public unsafe double DiameterAbsoluteValue
    {
      get
      {
        double result = CppMembers.achi((CyvivikSmCornerReliefFeature*)GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
      set
      {
        CyvivikInterop.CheckErrStat(CppMembers.achh((CyvivikSmCornerReliefFeature*)GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }

    public unsafe CornerReliefFeature.ReferencePointType ReferencePoint
    {
      get
      {
        CyvivikSmCornerReliefFeature.EReferencePointType result = CppMembers.achg((CyvivikSmCornerReliefFeature*)GetImpObj());
        GC.KeepAlive(this);
        return (CornerReliefFeature.ReferencePointType)result;
      }
      set
      {
        CyvivikInterop.CheckErrStat(CppMembers.achf((CyvivikSmCornerReliefFeature*)GetImpObj(), (CyvivikSmCornerReliefFeature.EReferencePointType)value));
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// There is only a getter for the basis, while ExtensionRatio and ExtensionAbsoluteValue each
    /// have their own setter.
    /// </summary>
    public unsafe ParamValueBasis ExtensionType
    {
      get
      {
        ESmValueType result = CppMembers.ache((CyvivikSmCornerReliefFeature*)GetImpObj());
        GC.KeepAlive(this);
        return (ParamValueBasis)result;
      }
    }

    public unsafe double ExtensionRatio
    {
      get
      {
        double result = CppMembers.achd((CyvivikSmCornerReliefFeature*)GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
      set
      {
        CyvivikInterop.CheckErrStat(CppMembers.achc((CyvivikSmCornerReliefFeature*)GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }

    public unsafe double ExtensionAbsoluteValue
    {
      get
      {
        double result = CppMembers.achb((CyvivikSmCornerReliefFeature*)GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
      set
      {
        CyvivikInterop.CheckErrStat(CppMembers.acha((CyvivikSmCornerReliefFeature*)GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Hides Feature.GetImpObj with a more specific pointer type, which accessors re-cast for each
    /// native call.
    /// </summary>
    internal unsafe CyvivikCornerReliefFeatureImp* GetImpObj()
    {
      IntPtr cPPPointer = ((DisposableWrapper)this).UnmanagedObject;
      void* result = ((IntPtr)cPPPointer).ToPointer();
      GC.KeepAlive(this);
      return (CyvivikCornerReliefFeatureImp*)result;
    }
  }
}
