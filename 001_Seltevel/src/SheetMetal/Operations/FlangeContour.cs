/*
 * Wraps a native flange-contour operation whose only inputs here are the flanges, given as object
 * ids, plus a check for whether it has results. Construction allocates and initializes a 16-byte
 * native block, which DeleteUnmanagedObject later destroys and frees.
 */
using System;
using System.Runtime.InteropServices;
using Seltevel.Runtime;
using Teigha.DatabaseServices;

namespace Seltevel.SheetMetal.Operations
{
	public class FlangeContour : Teigha.Runtime.DisposableWrapper
	{
		public unsafe FlangeContour()
			: base((IntPtr)Module1.InitFlangeContour((CyvivikFlangeContourImp*)Module1.@new(16ul)), true)
		{
		}

		public unsafe bool IsNull
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool r = CyvivikFlangeContourImp.IsNullWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
		}
		/// <summary>
		/// Write-only: the collection is converted to a native id array and passed to the native
		/// setter, and its status is checked.
		/// </summary>
		public unsafe ObjectIdCollection Flanges
		{
			set
			{
				CyvivikFlangeContourImp* pimp = GetImpObj();
				NativeBlockPointer* flanges = Module1.ToAcDbObjectIdArray(value);
				CyvivikInterop.CheckErrStat(CyvivikFlangeContourImp.SetFlangesWrap(pimp, flanges));
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Deletes the unmanaged object.
		/// </summary>
		protected sealed override unsafe void DeleteUnmanagedObject()
		{
			CyvivikFlangeContourImp* impObj = GetImpObj();
			if (impObj != null)
			{
				CyvivikFlangeContourImp.DestroyWrap(impObj);
				// Frees exactly the 16 bytes that the constructor allocated, after the native
				// teardown.
				Module1.delete(impObj, 16);
			}
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Gets the implementation object.
		/// </summary>
		/// <returns>A pointer to the implementation object.</returns>
		internal unsafe CyvivikFlangeContourImp* GetImpObj()
		{
			IntPtr p = this.UnmanagedObject;
			void* r = p.ToPointer();
			GC.KeepAlive(this);
			return (CyvivikFlangeContourImp*)r;
		}
	}
}
