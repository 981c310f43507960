/*
 * Wraps a native object holding relief settings. Diameter, extension, relief kind and reference
 * point can be read and written, while the two id collections are write-only. Enum properties cast
 * between the nested managed enums and the native ones by numeric value. Every setter routes its
 * status through CyvivikInterop.CheckErrStat.
 */
using Seltevel.Runtime;
using System;
using Errors = Acad.ErrorStatus;
using Teigha.DatabaseServices;
using Teigha.Runtime;
#nullable enable
namespace Seltevel.SheetMetal.Operations
{
  public class ReliefSwitcher : DisposableWrapper
  {
    public unsafe ReliefSwitcher()
      : base((IntPtr)Module1.ConstructReliefSwitcher((CyvivikReliefSwitcherImp*)Module1.@new(16ul)), true)
    {
    }

    public unsafe bool IsNull
    {
      get
      {
        bool result = Module1.adff(this.GetImpObj());
        GC.KeepAlive((object) this);
        return result;
      }
    }

    public unsafe double ReliefDiameter
    {
      get
      {
        double result = Module1.adfe(this.GetImpObj());
        GC.KeepAlive((object) this);
        return result;
      }
      set
      {
        CyvivikInterop.CheckErrStat((Errors) Module1.adfd(this.GetImpObj(), value));
        GC.KeepAlive((object) this);
      }
    }

    public unsafe double ReliefExtension
    {
      get
      {
        double result = Module1.adfc(this.GetImpObj());
        GC.KeepAlive((object) this);
        return result;
      }
      set
      {
        CyvivikInterop.CheckErrStat((Errors) Module1.adfb(this.GetImpObj(), value));
        GC.KeepAlive((object) this);
      }
    }

    /// <summary>
    /// The cast keeps the number, so Relief.Circular travels as 4 and a combined value such as
    /// Rectangular | Round as 9. The getter casts the native value back the same way.
    /// </summary>
    public unsafe ReliefSwitcher.Relief ReliefType
    {
      get
      {
        CyvivikSmReliefSwitcher.EReliefType result = Module1.adfa(this.GetImpObj());
        GC.KeepAlive((object) this);
        return (ReliefSwitcher.Relief) result;
      }
      set
      {
        CyvivikInterop.CheckErrStat((Errors) Module1.adez(this.GetImpObj(), (CyvivikSmReliefSwitcher.EReliefType) value));
        GC.KeepAlive((object) this);
      }
    }

    public unsafe ReliefSwitcher.ReferencePoint ReferencePointType
    {
      get
      {
        CyvivikSmReliefSwitcher.EReferencePointType result = Module1.adey(this.GetImpObj());
        GC.KeepAlive((object) this);
        return (ReliefSwitcher.ReferencePoint) result;
      }
      set
      {
        CyvivikInterop.CheckErrStat((Errors) Module1.adex(this.GetImpObj(), (CyvivikSmReliefSwitcher.EReferencePointType) value));
        GC.KeepAlive((object) this);
      }
    }

    /// <summary>
    /// Each of the two setters converts its ObjectIdCollection to a native id array before the
    /// call. ReliefFeatureEntities uses adev and SolidsWithReliefs uses adeu.
    /// </summary>
    public unsafe ObjectIdCollection ReliefFeatureEntities
    {
      set
      {
        CyvivikReliefSwitcherImp* impObj = this.GetImpObj();
        NativeBlockPointer* idArray = Module1.ToAcDbObjectIdArray(value);
        CyvivikInterop.CheckErrStat((Errors) Module1.adev(impObj, idArray));
        GC.KeepAlive((object) this);
      }
    }

    public unsafe ObjectIdCollection SolidsWithReliefs
    {
      set
      {
        CyvivikReliefSwitcherImp* impObj = this.GetImpObj();
        NativeBlockPointer* idArray = Module1.ToAcDbObjectIdArray(value);
        CyvivikInterop.CheckErrStat((Errors) Module1.adeu(impObj, idArray));
        GC.KeepAlive((object) this);
      }
    }

    /// <summary>
    /// Runs adfi on the pointer and then returns the 16-byte block to Module1.delete; both are
    /// skipped when the pointer is null.
    /// </summary>
    protected sealed override unsafe void DeleteUnmanagedObject()
    {
      CyvivikReliefSwitcherImp* impObj = this.GetImpObj();
      if (impObj != null)
      {
        Module1.adfi (impObj);
        Module1.delete((void*) impObj, 16UL);
      }
      GC.KeepAlive((object) this);
    }

    internal unsafe CyvivikReliefSwitcherImp* GetImpObj()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      void* pointer = unmanagedObject.ToPointer();
      GC.KeepAlive((object) this);
      return (CyvivikReliefSwitcherImp*) pointer;
    }

    /// <summary>
    /// Each member is a separate bit from 1 to 64, so values can be OR-ed together. Undefined is
    /// bit 64, and no member has the value 0.
    /// </summary>
    [Flags]
    public enum Relief
    {
      Rectangular = 1,
      VType = 2,
      Circular = 4,
      Round = 8,
      Smooth = 16, // 0x00000010
      Rip = 32, // 0x00000020
      Undefined = 64, // 0x00000040
    }

    /// <summary>
    /// Implicit values are Middle 0, Corner 1 and Default 2; these are the numbers
    /// ReferencePointType casts to and from.
    /// </summary>
    public enum ReferencePoint
    {
      Middle,
      Corner,
      Default,
    }
  }
}
