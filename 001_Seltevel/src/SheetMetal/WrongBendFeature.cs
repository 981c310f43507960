/*
 * Reads and sets the radius of a native sheet-metal feature as an absolute value or a ratio, with
 * a read-only basis. Setters pass the native status to CyvivikInterop.CheckErrStat.
 */
using System;
using Teigha.Runtime;
using Seltevel.SheetMetal;
using Seltevel.Runtime;

namespace Seltevel.SheetMetal
{
  /// <summary> class WrongBendFeature : Feature </summary>

  public partial class WrongBendFeature : Feature
  {
    /// <summary>
    /// These are single-bit flags, so Internal | External gives 3.
    /// </summary>
    [FlagsAttribute()]
    public enum SideType : int
    {
      Internal = 1,
      External = 2,
    }

    /// <summary>
    /// Returns a new WrongBendFeature built from other, not other itself.
    /// </summary>
    public static WrongBendFeature Cast(Feature other)
    {
      return new WrongBendFeature(other);
    }

    public unsafe ParamValueBasis RadiusType
    {
      get
      {
        // ESmValueType is cast by number to ParamValueBasis, so the two enums must match value for
        // value.
        ESmValueType result = CppMembers.acis((CyvivikSmWrongBendFeature*)GetImpObj());
        GC.KeepAlive(this);
        return (ParamValueBasis)result;
      }
    }

    public unsafe double RadiusAbsoluteValue
    {
      get
      {
        double result = CppMembers.acir((CyvivikSmWrongBendFeature*)GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
      set
      {
        CyvivikInterop.CheckErrStat(CppMembers.aciq((CyvivikSmWrongBendFeature*)GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }

    public unsafe double RadiusRatio
    {
      get
      {
        double result = CppMembers.acip((CyvivikSmWrongBendFeature*)GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
      set
      {
        CyvivikInterop.CheckErrStat(CppMembers.acio((CyvivikSmWrongBendFeature*)GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Returns the pointer as CyvivikWrongBendFeatureImp*, which the accessors re-cast to
    /// CyvivikSmWrongBendFeature* for each native call.
    /// </summary>
    internal unsafe CyvivikWrongBendFeatureImp* GetImpObj()
    {
      IntPtr cPPPointer = ((DisposableWrapper)this).UnmanagedObject;
      void* result = ((IntPtr)cPPPointer).ToPointer();
      GC.KeepAlive(this);
      return (CyvivikWrongBendFeatureImp*)result;
    }
  }
}
