/*
 * Reads and sets bend parameters on a native sheet-metal feature. These cover the radius as an
 * absolute value or a ratio with a read-only basis, the V-die width and its type, and the
 * read-only internal and swept angles. Getters return native values with no check. Setters pass
 * the native status to CyvivikInterop.CheckErrStat, and native enums are converted by numeric cast.
 */
using System;
using Teigha.Runtime;
using Seltevel.SheetMetal;
using Seltevel.Runtime;

namespace Seltevel.SheetMetal
{
  /// <summary> class BendFeature : Feature
  /// Features </summary>

  public partial class BendFeature : Feature
  {
    /// <summary>
    /// The values are single-bit flags, so Internal | External combines to 3.
    /// </summary>
    [FlagsAttribute()]
    public enum FaceType : int
    {
      Internal = 1,
      External = 2,
    }

    public enum WidthType : int
    {
      Absolute = 0,
      Global = 1,
    }

    /// <summary>
    /// Returns a new BendFeature built from other, not other itself, so the result is a distinct
    /// managed object.
    /// </summary>
    public static BendFeature Cast(Feature other)
    {
      return new BendFeature(other);
    }

    public unsafe ParamValueBasis RadiusType
    {
      get
      {
        // ESmValueType is cast by number to ParamValueBasis, so the two enums must match value for
        // value.
        ESmValueType result = CppMembers.acfr((CyvivikSmBendFeature*)GetImpObj());
        GC.KeepAlive(this);
        return (ParamValueBasis)result;
      }
    }

    public unsafe double RadiusAbsoluteValue
    {
      get
      {
        double result = CppMembers.acfq((CyvivikSmBendFeature*)GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
      set
      {
        // Only setters check a status; getters hand back the native value directly.
        CyvivikInterop.CheckErrStat(CppMembers.acfp((CyvivikSmBendFeature*)GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }

    public unsafe double RadiusRatio
    {
      get
      {
        double result = CppMembers.acfo((CyvivikSmBendFeature*)GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
      set
      {
        CyvivikInterop.CheckErrStat(CppMembers.acfn((CyvivikSmBendFeature*)GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }

    public unsafe BendFeature.WidthType VDieWidthType
    {
      get
      {
        // The cast does no range check. A native 1 comes back as Global, and any value other than
        // 0 or 1 yields an unnamed WidthType.
        CyvivikSmBendFeature.EBendVDieWidthType result = CppMembers.acfm((CyvivikSmBendFeature*)GetImpObj());
        GC.KeepAlive(this);
        return (BendFeature.WidthType)result;
      }
    }

    public unsafe double VDieWidth
    {
      get
      {
        double result = CppMembers.acfl((CyvivikSmBendFeature*)GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
      set
      {
        CyvivikInterop.CheckErrStat(CppMembers.acfk((CyvivikSmBendFeature*)GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }

    public unsafe double InternalAngle
    {
      get
      {
        double result = CppMembers.acfj((CyvivikSmBendFeature*)GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
    }

    public unsafe double SweptAngle
    {
      get
      {
        double result = CppMembers.acfi((CyvivikSmBendFeature*)GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
    }

    /// <summary>
    /// Hides Feature.GetImpObj with a more specific pointer type, which each accessor then re-casts
    /// to CyvivikSmBendFeature* for its native call.
    /// </summary>
    internal unsafe CyvivikBendFeatureImp* GetImpObj()
    {
      IntPtr cPPPointer = ((DisposableWrapper)this).UnmanagedObject;
      void* result = ((IntPtr)cPPPointer).ToPointer();
      GC.KeepAlive(this);
      return (CyvivikBendFeatureImp*)result;
    }
  }

}
