/*
 * Wraps a native TIN surface wall constraint, with read access to its wall kind and read-write
 * access to its height and side. Every accessor fetches the native pointer, calls the native
 * module, and then keeps the wrapper alive until the call has returned.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.Civil
{
	public class TinSurfaceWall : TinSurfaceConstraint
	{
		internal unsafe TinSurfaceWallImp* GetImpObj()
		{
			IntPtr intPtr = base.UnmanagedObject;
			void* ptr = intPtr.ToPointer();
			GC.KeepAlive(this);
			return (TinSurfaceWallImp*)ptr;
		}

		/// <summary>
		/// Ownership of the native object passes to the base wrapper, which deletes it on dispose.
		/// </summary>
		internal unsafe TinSurfaceWall(TinSurfaceWallImp* imp)
			: base(LandXML_Module.TINSurfaceConstraint_toImp((CyvivikCvDbTinSurfaceConstraint*)imp), autoDelete: true)
		{
		}

		public unsafe TinWallType WallType
		{
			get
			{
				CyvivikCvDbTinSurfaceWall.ETinWallType result = LandXML_Module.TINSurfaceWall_wallType((CyvivikCvDbTinSurfaceWall*)GetImpObj());
				GC.KeepAlive(this);
				return (TinWallType)result;
			}
		}

		public unsafe double Height
		{
			get
			{
				double result = LandXML_Module.TINSurfaceWall_height((CyvivikCvDbTinSurfaceWall*)GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				LandXML_Module.SetTINSurfaceWall_height((CyvivikCvDbTinSurfaceWall*)GetImpObj(), value);
				GC.KeepAlive(this);
			}
		}

		public unsafe TinWallSide WallSide
		{
			get
			{
				CyvivikCvDbTinSurfaceWall.ETinWallSide result = LandXML_Module.TINSurfaceWall_wallSide((CyvivikCvDbTinSurfaceWall*)GetImpObj());
				GC.KeepAlive(this);
				return (TinWallSide)result;
			}
			set
			{
				// The cast relies on TinWallSide and the native side enum sharing numeric values.
				LandXML_Module.SetTINSurfaceWall_wallSide((CyvivikCvDbTinSurfaceWall*)GetImpObj(), (CyvivikCvDbTinSurfaceWall.ETinWallSide)value);
				GC.KeepAlive(this);
			}
		}
	}
}
