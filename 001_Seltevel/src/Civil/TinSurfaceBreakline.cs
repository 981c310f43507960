/*
 * Wraps a native TIN surface breakline constraint. The breakline kind is read-only, while the
 * elevation rule at intersections can be read and written through the native module.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.Civil
{
	public class TinSurfaceBreakline : TinSurfaceConstraint
	{
		internal unsafe TinSurfaceBreaklineImp* GetImpObj()
		{
			IntPtr intPtr = base.UnmanagedObject;
			void* ptr = intPtr.ToPointer();
			GC.KeepAlive(this);
			return (TinSurfaceBreaklineImp*)ptr;
		}

		/// <summary>
		/// As with the other constraints, the base wrapper receives the pointer in constraint form
		/// and owns it, because autoDelete is true.
		/// </summary>
		internal unsafe TinSurfaceBreakline(TinSurfaceBreaklineImp* imp)
			: base(LandXML_Module.TINSurfaceConstraint_toImp((CyvivikCvDbTinSurfaceConstraint*)imp), autoDelete: true)
		{
		}

		public unsafe TinBreaklineType BreaklineType
		{
			get
			{
				CyvivikCvDbTinSurfaceBreakline.ETinBreaklineType result = LandXML_Module.TINSurfaceBreakline_breaklineType((CyvivikCvDbTinSurfaceBreakline*)GetImpObj());
				GC.KeepAlive(this);
				return (TinBreaklineType)result;
			}
		}

		public unsafe TinIntersectionElevation IntersectionElevation
		{
			get
			{
				CyvivikCvDbTinSurfaceBreakline.ETinIntersectionElevation result = LandXML_Module.TINSurfaceBreakline_intersectElev((CyvivikCvDbTinSurfaceBreakline*)GetImpObj());
				GC.KeepAlive(this);
				return (TinIntersectionElevation)result;
			}
			set
			{
				// The managed enum is cast straight to the native one, so both enums must keep the
				// same numeric values.
				LandXML_Module.SetTINSurfaceBreakline_intersectElev((CyvivikCvDbTinSurfaceBreakline*)GetImpObj(), (CyvivikCvDbTinSurfaceBreakline.ETinIntersectionElevation)value);
				GC.KeepAlive(this);
			}
		}
	}
}
