/*
 * Exposes the settings of a native object as properties and hands it a set of solids. Each getter
 * reads a value straight from the native object. Each setter sends its value and passes the
 * returned status to CyvivikInterop.CheckErrStat. The object lives from the constructor until
 * DeleteUnmanagedObject frees its 16 bytes.
 */
using Seltevel.Runtime;
using System;
using Errors = Acad.ErrorStatus;
using Teigha.DatabaseServices;
using Teigha.Runtime;
#nullable enable
namespace Seltevel.SheetMetal.Operations
{
  public class ReliefCreator : DisposableWrapper
  {
    public unsafe ReliefCreator()
      : base((IntPtr)Module1.ConstructReliefCreator((CyvivikReliefCreatorImp*)Module1.@new(16ul)), true)
    {
    }

    public unsafe bool IsNull
    {
      get
      {
        bool result = Module1.adeq(this.GetImpObj());
        // Keeps the wrapper reachable until adeq has returned, so it cannot be collected while its
        // pointer is still in use.
        GC.KeepAlive((object) this);
        return result;
      }
    }

    public unsafe bool AvoidAdjacentFeaturesInBendReliefs
    {
      get
      {
        bool result = Module1.adep(this.GetImpObj());
        GC.KeepAlive((object) this);
        return result;
      }
      set
      {
        CyvivikInterop.CheckErrStat((Errors) Module1.adeo(this.GetImpObj(), value));
        GC.KeepAlive((object) this);
      }
    }

    public unsafe bool DetectSharpBends
    {
      get
      {
        bool result = Module1.aden(this.GetImpObj());
        GC.KeepAlive((object) this);
        return result;
      }
      set
      {
        CyvivikInterop.CheckErrStat((Errors) Module1.adem(this.GetImpObj(), value));
        GC.KeepAlive((object) this);
      }
    }

    /// <summary>
    /// The double is read and written as is. No range is checked on the managed side; any limit is
    /// left to adek and the status it returns.
    /// </summary>
    public unsafe double ReliefSizeRatio
    {
      get
      {
        double result = Module1.adel(this.GetImpObj());
        GC.KeepAlive((object) this);
        return result;
      }
      set
      {
        CyvivikInterop.CheckErrStat((Errors) Module1.adek(this.GetImpObj(), value));
        GC.KeepAlive((object) this);
      }
    }

    public unsafe bool ForceBendReliefs
    {
      get
      {
        bool result = Module1.adej(this.GetImpObj());
        GC.KeepAlive((object) this);
        return result;
      }
      set
      {
        CyvivikInterop.CheckErrStat((Errors) Module1.adei(this.GetImpObj(), value));
        GC.KeepAlive((object) this);
      }
    }

    /// <summary>
    /// Write-only. ToAcDbObjectIdArray turns the ObjectIdCollection into a native id array, and
    /// that pointer is what adeg receives.
    /// </summary>
    public unsafe ObjectIdCollection Solids
    {
      set
      {
        CyvivikReliefCreatorImp* impObj = this.GetImpObj();
        NativeBlockPointer* idArray = Module1.ToAcDbObjectIdArray(value);
        CyvivikInterop.CheckErrStat((Errors) Module1.adeg(impObj, idArray));
        GC.KeepAlive((object) this);
      }
    }

    protected sealed override unsafe void DeleteUnmanagedObject()
    {
      // A null pointer skips both calls; otherwise adet runs on the pointer before the 16-byte
      // block is deleted.
      CyvivikReliefCreatorImp* impObj = this.GetImpObj();
      if (impObj != null)
      {
        Module1.adet(impObj);
        Module1.delete((void*) impObj, 16UL);
      }
      GC.KeepAlive((object) this);
    }

    internal unsafe CyvivikReliefCreatorImp* GetImpObj()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      void* pointer = unmanagedObject.ToPointer();
      GC.KeepAlive((object) this);
      return (CyvivikReliefCreatorImp*) pointer;
    }
  }
}
