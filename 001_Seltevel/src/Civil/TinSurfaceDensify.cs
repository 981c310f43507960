/*
 * Exposes the densify settings of a TIN surface. The enabled flag is read and written in the
 * native data block reached from the wrapped pointer, while DensifyParams is a plain managed
 * record of one densify region. Unlike the surface definitions, GetImpObj uses the wrapped pointer
 * as is, with no resolution step.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.Geometry;

#pragma warning disable 1591
namespace Seltevel.Civil
{
  public unsafe class TinSurfaceDensify : DisposableWrapper
  {
    internal unsafe TinSurfaceDensifyImp* GetImpObj()
    {
      IntPtr intPtr = this.UnmanagedObject;
      void* pvoid = intPtr.ToPointer();
      GC.KeepAlive((object) this);
      return (TinSurfaceDensifyImp*) pvoid;
    }

    public bool IsEnabled
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // The densify data is looked up from the wrapped block on every access, so nothing is
        // cached in the wrapper.
        bool result = Module1.DensifyGetEnabled(Module1.GetDensifyData((NativeBlockC*) this.GetImpObj()));
        GC.KeepAlive((object) this);
        return result;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Module1.DensifySetEnabled(Module1.GetDensifyData((NativeBlockC*) this.GetImpObj()), value);
        GC.KeepAlive((object) this);
      }
    }

    /// <summary>
    /// Holds its values only in managed fields, and nothing here reaches the native side. Polygon
    /// and DeltaElevation can be changed, while IsAffectsEntireSurface and AddedPointCount are
    /// fixed by the internal constructor.
    /// </summary>
    public class DensifyParams
    {
      private bool m_affectsEntireSurface;
      private uint m_addedPointCount;
      private Point2dCollection m_polygon;
      private double m_deltaElevation;

      internal DensifyParams(Point2dCollection polygon, double deltaElevation, [MarshalAs(UnmanagedType.U1)] bool affectsEntireSurface, uint addedPointCount)
      {
        this.m_affectsEntireSurface = affectsEntireSurface;
        this.m_addedPointCount = addedPointCount;
        this.m_polygon = polygon;
        this.m_deltaElevation = deltaElevation;
      }

      public Point2dCollection Polygon
      {
        get
        {
          return this.m_polygon;
        }
        set
        {
          this.m_polygon = value;
        }
      }

      public double DeltaElevation
      {
        get
        {
          return this.m_deltaElevation;
        }
        set
        {
          this.m_deltaElevation = value;
        }
      }

      public bool IsAffectsEntireSurface
      {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
          return this.m_affectsEntireSurface;
        }
      }

      public uint AddedPointCount
      {
        get
        {
          return this.m_addedPointCount;
        }
      }
    }
  }
}
