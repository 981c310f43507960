using System;
using System.Runtime.InteropServices;
using Seltevel.Runtime;
using Teigha.DatabaseServices;

namespace Seltevel.SheetMetal.Operations
{
	/// <summary>
	/// Wraps a native operation that connects the flanges given by object id.
	/// </summary>
	public class FlangeConnect : Teigha.Runtime.DisposableWrapper
	{
		public unsafe FlangeConnect()
			: base((IntPtr)Module1.InitFlangeConnect((CyvivikFlangeConnectImp*)Module1.@new(16ul)), true)
		{
		}

		public unsafe bool IsNull
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool r = CyvivikFlangeConnectImp.IsNullWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
		}
		public unsafe ObjectIdCollection Flanges
		{
			set
			{
				CyvivikFlangeConnectImp* pimp = GetImpObj();
				NativeBlockPointer* flanges = Module1.ToAcDbObjectIdArray(value);
				// The ids are converted to a native array; a failing native status throws.
				CyvivikInterop.CheckErrStat(CyvivikFlangeConnectImp.SetFlangesWrap(pimp, flanges));
				GC.KeepAlive(this);
			}
		}
		/// <summary>Enumaration that describes direction where flange will be applied for a given path.
		/// </summary>
		public enum FlangeDirection
		{
			/// <summary>
			/// Flange is applied over the centerline in first half of the path.
			/// </summary>
			Up,
			/// <summary>
			/// Flange is applied by both sides the centerline. 
			/// </summary> 
			Middle,
			/// <summary>
			/// Flange is applied over the centerline in second half of the path. 
			/// </summary> 
			Down,
		}
		/// <summary>
		/// Deletes the unmanaged object.
		/// </summary>
		protected sealed override unsafe void DeleteUnmanagedObject()
		{
			CyvivikFlangeConnectImp* impObj = GetImpObj();
			if (impObj != null)
			{
				// Destroy first, then free the 16-byte block; nothing happens for a null pointer.
				CyvivikFlangeConnectImp.DestroyWrap(impObj);
				Module1.delete(impObj, 16);
			}
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Gets the implementation object.
		/// </summary>
		/// <returns>A pointer to the implementation object.</returns>
		internal unsafe CyvivikFlangeConnectImp* GetImpObj()
		{
			IntPtr p = this.UnmanagedObject;
			void* r = p.ToPointer();
			GC.KeepAlive(this);
			return (CyvivikFlangeConnectImp*)r;
		}
	};
}
