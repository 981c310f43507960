/*
 * Wraps a native object. Flange split type, cut depth and three flags are read and written as
 * properties, and FlangeSplitCurves supplies curve ids. ApplyResult and ApplyFeatures pass a
 * Solid3d to the native side. Every member gets its typed pointer from GetImpObj and ends with
 * GC.KeepAlive, so the wrapper stays reachable through the call. Setters and the two apply methods
 * send the returned status to CyvivikInterop.CheckErrStat.
 */
using Seltevel.Runtime;
using System;
using Errors = Acad.ErrorStatus;
using Teigha.DatabaseServices;
using Teigha.Runtime;

#nullable enable
namespace Seltevel.SheetMetal.Operations
{
  public class Split : DisposableWrapper
  {
    public unsafe Split()
      : base((IntPtr)Module1.ConstructSplit((CyvivikSplitImp*)Module1.@new(16ul)), true)
    {
    }

    /// <summary>
    /// ToAcDb3dSolid turns the Solid3d into a native solid pointer. ApplyResult calls adjv and
    /// ApplyFeatures calls adju, both with the same argument shape.
    /// </summary>
    public unsafe void ApplyResult(Solid3d solid)
    {
      CyvivikSplitImp* impObj = this.GetImpObj();
      AcDb3dSolid* impObj1 = Module1.ToAcDb3dSolid(solid);
      CyvivikInterop.CheckErrStat((Errors) Module1.adjv(impObj, impObj1));
      GC.KeepAlive((object) this);
    }

    public unsafe void ApplyFeatures(Solid3d solid)
    {
      CyvivikSplitImp* impObj = this.GetImpObj();
      AcDb3dSolid* impObj1 = Module1.ToAcDb3dSolid(solid);
      CyvivikInterop.CheckErrStat((Errors) Module1.adju(impObj, impObj1));
      GC.KeepAlive((object) this);
    }

    public unsafe bool IsNull
    {
      get
      {
        bool result = Module1.adjt(this.GetImpObj());
        GC.KeepAlive((object) this);
        return result;
      }
    }

    /// <summary>
    /// Converted both ways by numeric cast, so FlangeSplit.Right goes out as 2 and a native 3 comes
    /// back as Unknown.
    /// </summary>
    public unsafe Split.FlangeSplit FlangeSplitType
    {
      get
      {
        CyvivikSmSplit.EFlangeSplitType result = Module1.adjs(this.GetImpObj());
        GC.KeepAlive((object) this);
        return (Split.FlangeSplit) result;
      }
      set
      {
        CyvivikInterop.CheckErrStat((Errors) Module1.adjr(this.GetImpObj(), (CyvivikSmSplit.EFlangeSplitType) value));
        GC.KeepAlive((object) this);
      }
    }

    /// <summary>
    /// A double passed to adjp and read from adjq with no check on the managed side.
    /// </summary>
    public unsafe double CutDepth
    {
      get
      {
        double result = Module1.adjq(this.GetImpObj());
        GC.KeepAlive((object) this);
        return result;
      }
      set
      {
        CyvivikInterop.CheckErrStat((Errors) Module1.adjp(this.GetImpObj(), value));
        GC.KeepAlive((object) this);
      }
    }

    public unsafe bool ConvertBendToJunction
    {
      get
      {
        bool result = Module1.adjo(this.GetImpObj());
        GC.KeepAlive((object) this);
        return result;
      }
      set
      {
        CyvivikInterop.CheckErrStat((Errors) Module1.adjn(this.GetImpObj(), value));
        GC.KeepAlive((object) this);
      }
    }

    public unsafe bool OrthogonalSplit
    {
      get
      {
        bool result = Module1.adjm(this.GetImpObj());
        GC.KeepAlive((object) this);
        return result;
      }
      set
      {
        CyvivikInterop.CheckErrStat((Errors) Module1.adjl(this.GetImpObj(), value));
        GC.KeepAlive((object) this);
      }
    }

    public unsafe bool HealCoincidence
    {
      get
      {
        bool result = Module1.adjk(this.GetImpObj());
        GC.KeepAlive((object) this);
        return result;
      }
      set
      {
        CyvivikInterop.CheckErrStat((Errors) Module1.adjj(this.GetImpObj(), value));
        GC.KeepAlive((object) this);
      }
    }

    /// <summary>
    /// Write-only. ToAcDbObjectIdArray turns the ids into a native id array before adjf receives
    /// it.
    /// </summary>
    public unsafe ObjectIdCollection FlangeSplitCurves
    {
      set
      {
        CyvivikSplitImp* impObj = this.GetImpObj();
        NativeBlockPointer* idArray = Module1.ToAcDbObjectIdArray(value);
        CyvivikInterop.CheckErrStat((Errors) Module1.adjf(impObj, idArray));
        GC.KeepAlive((object) this);
      }
    }

    /// <summary>
    /// Skipped entirely for a null pointer; otherwise adjy sees the pointer before the 16-byte
    /// block goes back to Module1.delete.
    /// </summary>
    protected sealed override unsafe void DeleteUnmanagedObject()
    {
      CyvivikSplitImp* impObj = this.GetImpObj();
      if (impObj != null)
      {
        Module1.adjy(impObj);
        Module1.delete((void*) impObj, 16UL);
      }
      GC.KeepAlive((object) this);
    }

    internal unsafe CyvivikSplitImp* GetImpObj()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      void* pointer = unmanagedObject.ToPointer();
      GC.KeepAlive((object) this);
      return (CyvivikSplitImp*) pointer;
    }

        /// <summary>
        /// Implicit values are Center 0, Left 1, Right 2 and Unknown 3.
        /// </summary>
        public enum FlangeSplit
        {
            Center,
            Left,
            Right,
            Unknown,
    }
  }
}
