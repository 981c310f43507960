/*
 * Wraps one edge of a TIN surface and derives its end vertex and its neighbouring triangles. Every
 * accessor first checks IsValid, which needs a native pointer and a live, undisposed surface. The
 * triangles are found by intersecting the triangle sets of the two end vertices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Seltevel.Civil
{
	public partial class TinSurfaceEdge : TinSurfaceObject, IComparable<TinSurfaceEdge>
	{
		/// <summary>
		/// Raw native edge pointer, read directly rather than through the base wrapper.
		/// </summary>
		private unsafe TinSurfaceEdgeImp* m_imp;

		internal unsafe TinSurfaceEdgeImp* GetImpObj()
		{
			return m_imp;
		}

		internal unsafe TinSurfaceEdge(TinSurfaceStatic surface, TinSurfaceEdgeImp* imp)
			: base(surface)
		{
			m_imp = imp;
		}

		/// <summary>
		/// Works like the vertex and triangle comparisons: edges on different surfaces compare as 0,
		/// and a null argument throws ArgumentException.
		/// </summary>
		public virtual unsafe int CompareTo(TinSurfaceEdge rhs)
		{
			if (rhs == null)
			{
				throw new ArgumentException();
			}
			if (Surface != rhs.Surface)
			{
				GC.KeepAlive(this);
				return 0;
			}
			int result = Module1.TinEdgeCompare((CyvivikCvTinEdge*)m_imp, (CyvivikCvTinEdge*)rhs.m_imp);
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object rhs)
		{
			if (rhs == null)
			{
				return false;
			}
			if (ReferenceEquals(this, rhs))
			{
				return true;
			}
			TinSurfaceEdge tinSurfaceEdge = rhs as TinSurfaceEdge;
			if ((object)tinSurfaceEdge != null)
			{
				// Equality is defined through CompareTo, so the two agree whenever edges are
				// sorted or compared.
				return CompareTo(tinSurfaceEdge) == 0;
			}
			return false;
		}

		public unsafe bool IsValid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if (m_imp == null)
				{
					return false;
				}
				// The native check runs only while the owning surface exists and is not disposed;
				// otherwise the edge counts as invalid.
				if (Surface != null && !Surface.IsDisposed)
				{
					bool result = LandXML_Module.TINSurfaceEdge_isValid((CyvivikCvTinEdge*)m_imp);
					GC.KeepAlive(this);
					return result;
				}
				GC.KeepAlive(this);
				return false;
			}
		}

		public unsafe TinSurfaceVertex Vertex1
		{
			get
			{
				if (!IsValid)
				{
					throw new InvalidOperationException();
				}
				TinSurfaceEdgeImp* imp = m_imp;
				TinSurfaceVertex result = new TinSurfaceVertex(Surface, LandXML_Module.TINSurfaceVertex_create((CyvivikCvTinPoint*)imp));
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe TinSurfaceVertex Vertex2
		{
			get
			{
				if (!IsValid)
				{
					throw new InvalidOperationException();
				}
				// The native edge holds its two end points one after the other, 16 bytes each.
				TinSurfaceEdgeImp* imp = m_imp;
				TinSurfaceVertex result = new TinSurfaceVertex(Surface, LandXML_Module.TINSurfaceVertex_create((CyvivikCvTinPoint*)((byte*)imp + 16)));
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe TinSurfaceTriangle Triangle1
		{
			get
			{
				if (!IsValid)
				{
					throw new InvalidOperationException();
				}
				IEnumerable<TinSurfaceTriangle> triangles2 = Vertex2.Triangles;
				// The triangles that touch both end vertices are the ones bordering this edge. The
				// LINQ query is lazy, so Count and ElementAt each run the intersection again.
				IEnumerable<TinSurfaceTriangle> sharedTriangles = Vertex1.Triangles.Intersect(triangles2);
				if (sharedTriangles.Count() >= 1)
				{
					TinSurfaceTriangle result = new TinSurfaceTriangle(Surface, LandXML_Module.TINSurfaceTriangle_create((CyvivikCvTinTriangle*)sharedTriangles.ElementAt(0).GetImpObj()));
					GC.KeepAlive(this);
					return result;
				}
				GC.KeepAlive(this);
				return null;
			}
		}

		public unsafe TinSurfaceTriangle Triangle2
		{
			get
			{
				if (!IsValid)
				{
					throw new InvalidOperationException();
				}
				IEnumerable<TinSurfaceTriangle> triangles2 = Vertex2.Triangles;
				IEnumerable<TinSurfaceTriangle> sharedTriangles = Vertex1.Triangles.Intersect(triangles2);
				// An edge bordered by only one triangle gives a count of 1, so Triangle1 returns
				// that triangle and Triangle2 returns null.
				if (sharedTriangles.Count() >= 2)
				{
					TinSurfaceTriangle result = new TinSurfaceTriangle(Surface, LandXML_Module.TINSurfaceTriangle_create((CyvivikCvTinTriangle*)sharedTriangles.ElementAt(1).GetImpObj()));
					GC.KeepAlive(this);
					return result;
				}
				GC.KeepAlive(this);
				return null;
			}
		}
	}
}
