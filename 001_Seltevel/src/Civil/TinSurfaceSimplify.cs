/*
 * Exposes the simplify settings of a TIN surface through the native simplify data block reached
 * from the wrapped pointer. The enabled flag, Radius and ElevationDiff can be read and written,
 * while OriginalPointCount and NewPointCount are read-only counts reported by the native side.
 * Each accessor fetches the data block afresh and keeps the wrapper alive until the native call
 * returns.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

#pragma warning disable 1591
namespace Seltevel.Civil
{
  public unsafe class TinSurfaceSimplify : DisposableWrapper
  {
    internal unsafe TinSurfaceSimplifyImp* GetImpObj()
    {
      // The wrapped pointer is returned as is, without the ResolveImpObject step used by the
      // surface definitions.
      IntPtr intPtr = this.UnmanagedObject;
      void* pvoid = intPtr.ToPointer();
      GC.KeepAlive((object) this);
      return (TinSurfaceSimplifyImp*) pvoid;
    }

    public bool IsEnabled
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool result = Module1.SimplifyGetEnabled(Module1.GetSimplifyData((NativeBlockB*) this.GetImpObj()));
        GC.KeepAlive((object) this);
        return result;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Module1.SimplifySetEnabled(Module1.GetSimplifyData((NativeBlockB*) this.GetImpObj()), value);
        GC.KeepAlive((object) this);
      }
    }

    public double Radius
    {
      get
      {
        // The wrapper passes values through without range checks, so a zero or negative radius
        // reaches the native data as given.
        double result = Module1.SimplifyGetRadius(Module1.GetSimplifyData((NativeBlockB*) this.GetImpObj()));
        GC.KeepAlive((object) this);
        return result;
      }
      set
      {
        Module1.SimplifySetRadius(Module1.GetSimplifyData((NativeBlockB*) this.GetImpObj()), value);
        GC.KeepAlive((object) this);
      }
    }

    public double ElevationDiff
    {
      get
      {
        double result = Module1.SimplifyGetElevationDiff(Module1.GetSimplifyData((NativeBlockB*) this.GetImpObj()));
        GC.KeepAlive((object) this);
        return result;
      }
      set
      {
        Module1.SimplifySetElevationDiff(Module1.GetSimplifyData((NativeBlockB*) this.GetImpObj()), value);
        GC.KeepAlive((object) this);
      }
    }

    public uint OriginalPointCount
    {
      get
      {
        // Both point counts are only read here; with no setter, they change only through the
        // native object.
        uint result = Module1.SimplifyGetOriginalPointCount(Module1.GetSimplifyData((NativeBlockB*) this.GetImpObj()));
        GC.KeepAlive((object) this);
        return result;
      }
    }

    public uint NewPointCount
    {
      get
      {
        uint result = Module1.SimplifyGetNewPointCount(Module1.GetSimplifyData((NativeBlockB*) this.GetImpObj()));
        GC.KeepAlive((object) this);
        return result;
      }
    }
  }
}
