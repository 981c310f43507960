/*
 * Wraps a native flange-flip operation that takes the flanges to act on as object ids and an
 * AllowRebuildGeometry flag. The constructor allocates and initializes a 16-byte native block,
 * every member reaches it through GetImpObj, and DeleteUnmanagedObject destroys and frees it.
 */
using System;
using System.Runtime.InteropServices;
using Seltevel.Runtime;
using Teigha.DatabaseServices;

namespace Seltevel.SheetMetal.Operations
{
	public class FlangeFlip : Teigha.Runtime.DisposableWrapper
	{
		public unsafe FlangeFlip()
			: base((IntPtr)Module1.InitFlangeFlip((CyvivikFlangeFlipImp*)Module1.@new(16ul)), true)
		{
		}

		public unsafe bool IsNull
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool r = CyvivikFlangeFlipImp.IsNullWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
		}
		/// <summary>
		/// Write-only: the ids are converted to a native array before the native setter runs, and
		/// its status is checked.
		/// </summary>
		public unsafe ObjectIdCollection Flanges
		{
			set
			{
				CyvivikFlangeFlipImp* pimp = GetImpObj();
				NativeBlockPointer* flanges = Module1.ToAcDbObjectIdArray(value);
				CyvivikInterop.CheckErrStat(CyvivikFlangeFlipImp.SetFlangesWrap(pimp, flanges));
				GC.KeepAlive(this);
			}
		}
		public unsafe bool AllowRebuildGeometry
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool r = CyvivikFlangeFlipImp.GetAllowRebuildGeometryWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
			// Both accessors marshal the bool as one byte; only the setter checks the native
			// status.
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				CyvivikInterop.CheckErrStat(CyvivikFlangeFlipImp.SetAllowRebuildGeometryWrap(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Deletes the unmanaged object.
		/// </summary>
		protected sealed override unsafe void DeleteUnmanagedObject()
		{
			CyvivikFlangeFlipImp* impObj = GetImpObj();
			if (impObj != null)
			{
				CyvivikFlangeFlipImp.DestroyWrap(impObj);
				// Frees the same 16 bytes the constructor allocated, after the native teardown.
				Module1.delete(impObj, 16);
			}
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Gets the implementation object.
		/// </summary>
		/// <returns>A pointer to the implementation object.</returns>
		internal unsafe CyvivikFlangeFlipImp* GetImpObj()
		{
			IntPtr p = this.UnmanagedObject;
			void* r = p.ToPointer();
			GC.KeepAlive(this);
			return (CyvivikFlangeFlipImp*)r;
		}
	};
}
