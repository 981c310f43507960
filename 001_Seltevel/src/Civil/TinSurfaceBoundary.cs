/*
 * Wraps a native TIN surface boundary constraint and exposes its boundary kind as a managed enum.
 */
using System;

namespace Seltevel.Civil
{
	public class TinSurfaceBoundary : TinSurfaceConstraint
	{
		internal unsafe TinSurfaceBoundaryImp* GetImpObj()
		{
			IntPtr intPtr = base.UnmanagedObject;
			void* ptr = intPtr.ToPointer();
			GC.KeepAlive(this);
			return (TinSurfaceBoundaryImp*)ptr;
		}

		/// <summary>
		/// The native pointer is converted to its constraint form for the base, and autoDelete
		/// makes this wrapper own and free it.
		/// </summary>
		internal unsafe TinSurfaceBoundary(TinSurfaceBoundaryImp* imp)
			: base(LandXML_Module.TINSurfaceConstraint_toImp((CyvivikCvDbTinSurfaceConstraint*)imp), autoDelete: true)
		{
		}

		public unsafe TinBoundaryType BoundaryType
		{
			get
			{
				CyvivikCvDbTinSurfaceBoundary.ETinBoundaryType result = LandXML_Module.TINSurfaceBoundary_boundaryType((CyvivikCvDbTinSurfaceBoundary*)GetImpObj());
				GC.KeepAlive(this);
				return (TinBoundaryType)result;
			}
		}
	}
}
