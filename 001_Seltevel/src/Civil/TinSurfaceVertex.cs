/*
 * Represents one vertex of a TIN surface, tied to its surface, with comparison, hashing, a
 * validity check and the list of triangles that meet at the vertex. Unlike the triangle handle,
 * the constructor builds its own native vertex object from the pointer it receives, so m_imp
 * points at memory allocated here. Comparison and equality follow the native point comparison
 * within one surface. Triangles are handed out as new TinSurfaceTriangle wrappers on the same
 * surface.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Teigha.Runtime;

using Seltevel.ApplicationServices;

namespace Seltevel.Civil
{
  public class TinSurfaceVertex : TinSurfaceObject, IComparable<TinSurfaceVertex>
  {
    #region Internal Methods
    internal new unsafe TinSurfaceVertexImp* GetImpObj() { return m_imp; }

    internal unsafe TinSurfaceVertex(TinSurfaceStatic surface, TinSurfaceVertexImp* imp)
      : base(surface)
    {
      // Allocates a 16-byte native block and constructs the vertex object in it from imp. If the
      // allocation returns null, m_imp stays null and IsValid reports false.
      TinSurfaceVertexImp* pNew = (TinSurfaceVertexImp*)Module1.@new(16ul);
      if (pNew != null)
        m_imp = Module1.ConstructTinSurfaceVertexImp(pNew, imp);
      else
        m_imp = null;
    }
    #endregion Internal Methods

    #region IComparable Interface
    public virtual unsafe int CompareTo(TinSurfaceVertex rhs)
    {
      if (rhs == null)
        throw new ArgumentException();
      TinSurfaceStatic ts = rhs.Surface;
      // Vertices from different surfaces compare as 0, so Equals treats them as equal.
      if (this.Surface != ts)
      {
        GC.KeepAlive(this);
        return 0;
      }

      int ret = Module1.TinPointCompare((CyvivikCvTinPoint*)m_imp, (CyvivikCvTinPoint*)rhs.m_imp);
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

      TinSurfaceVertex tg = rhs as TinSurfaceVertex;

      if (!(tg is null))
        return CompareTo(tg) == 0 ? true : false;

      return false;
    }

    public override unsafe int GetHashCode()
    {
      int ret = (int)Module1.TinPointHash((CyvivikCvTinPoint*)m_imp);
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
        if (m_imp == null)
          return false;

        if (Surface != null && !Surface.IsDisposed)
        {
          bool ret = Module1.TinPointIsValid((CyvivikCvTinPoint*)m_imp);
          GC.KeepAlive(this);
          return ret;
        }
        GC.KeepAlive(this);
        return false;
      }
    }

    /// <summary>
    /// The triangles that have this vertex as a corner.
    /// </summary>
    public unsafe IEnumerable<TinSurfaceTriangle> Triangles
    {
      get
      {
        if (!IsValid)
          throw new InvalidOperationException();
        List<TinSurfaceTriangle> triangles = new List<TinSurfaceTriangle>();
        // Each call builds a fresh list. The native triangle count sets the loop bound, so a count
        // of 0 gives an empty list, and every triangle is wrapped with this vertex's Surface.
        ulong count = Module1.TinPointTriangleCount((CyvivikCvTinPoint*)m_imp);
        for (ulong i = 0; i < count; i++)
          triangles.Add(new TinSurfaceTriangle(Surface, Module1.TinPointTriangleAt((CyvivikCvTinPoint*)m_imp, i)));
        GC.KeepAlive(this);
        return triangles;
      }
    }
    #endregion Public Properties
    #region Private Data
    private unsafe TinSurfaceVertexImp* m_imp;
    #endregion Private Data
  }
}
