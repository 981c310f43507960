/*
 * Represents one triangle of a TIN surface as a lightweight handle. It stores the owning surface
 * and the raw native triangle pointer given by the caller, and it compares, hashes and validates
 * triangles through native calls. Equality is defined through CompareTo, so it follows the native
 * comparison result.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Teigha.Runtime;

using Seltevel.ApplicationServices;

namespace Seltevel.Civil
{
  public class TinSurfaceTriangle : TinSurfaceObject, IComparable<TinSurfaceTriangle>
  {
    #region Internal Methods
    internal new unsafe TinSurfaceTriangleImp* GetImpObj() { return m_imp; }

    internal unsafe TinSurfaceTriangle(TinSurfaceStatic surface, TinSurfaceTriangleImp* imp)
      : base(surface)
    {
      m_imp = imp;
    }
    #endregion Internal Methods

    #region IComparable Interface
    public virtual unsafe int CompareTo(TinSurfaceTriangle rhs)
    {
      // A null argument throws ArgumentException.
      if (rhs == null)
        throw new ArgumentException();
      TinSurfaceStatic ts = rhs.Surface;
      // Triangles from different surfaces are not ordered: the method returns 0, which Equals then
      // reads as equal.
      if (this.Surface != ts)
      {
        GC.KeepAlive(this);
        return 0;
      }

      int ret = Module1.TinTriangleCompare((CyvivikCvTinTriangle*)m_imp, (CyvivikCvTinTriangle*)rhs.m_imp);
      GC.KeepAlive(this);
      return ret;
    }
    #endregion IComparable Interface

    #region Object Overrides

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object rhs)
    {
      if (rhs == null)
        return false;

      if (Object.ReferenceEquals(this, rhs))
        return true;

      TinSurfaceTriangle tg = rhs as TinSurfaceTriangle;
      if (!(tg is null))
        return CompareTo(tg) == 0 ? true : false;

      return false;
    }

    public override unsafe int GetHashCode()
    {
      // The native hash is cast to int to serve as the .NET hash code.
      int ret = (int)Module1.TinTriangleHash((CyvivikCvTinTriangle*)m_imp);
      GC.KeepAlive(this);
      return ret;
    }
    #endregion Object Overrrides

    #region Public Properties
    public unsafe bool IsValid
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // A null pointer, or a surface that is missing or disposed, yields false without touching
        // native code.
        if (m_imp == null)
          return false;

        if (Surface != null && !Surface.IsDisposed)
        {
          bool ret = Module1.TinTriangleIsValid((CyvivikCvTinTriangle*)m_imp);
          GC.KeepAlive(this);
          return ret;
        }
        GC.KeepAlive(this);
        return false;
      }
    }
    #endregion Public Properties
    #region Private Data
    private unsafe TinSurfaceTriangleImp* m_imp;
    #endregion Private Data
  }
}
