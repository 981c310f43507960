using System;
using System.Runtime.InteropServices;
using Seltevel.Runtime;
using Teigha.DatabaseServices;

namespace Seltevel.SheetMetal.Operations
{
	/// <summary>
	/// Wraps a native operation that removes sheet metal features given by object id.
	/// </summary>
	public class Delete : Teigha.Runtime.DisposableWrapper
	{
		public unsafe Delete()
			: base((IntPtr)Module1.InitDeleteOperation((CyvivikDeleteImp*)Module1.@new(16ul)), true)
		{
		}

		/// <summary>
		/// Gets whether the operation has no results.
		/// </summary>
		public unsafe bool IsNull
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool r = CyvivikDeleteImp.IsNullWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
		}
		/// <summary>
		/// Sets the features to be deleted.
		/// </summary>
		public unsafe ObjectIdCollection Features
		{
			set
			{
				CyvivikDeleteImp* pimp = GetImpObj();
				NativeBlockPointer* features = Module1.ToAcDbObjectIdArray(value);
				// Setting the features is write-only; the ids are converted to a native array
				// before the call.
				CyvivikInterop.CheckErrStat(CyvivikDeleteImp.SetFeaturesWrap(pimp, features));
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Deletes the unmanaged object.
		/// </summary>
		protected sealed override unsafe void DeleteUnmanagedObject()
		{
			CyvivikDeleteImp* impObj = GetImpObj();
			if (impObj != null)
			{
				// Destroy runs before the 16-byte block is freed; a null pointer means there is
				// nothing to release.
				CyvivikDeleteImp.DestroyWrap(impObj);
				Module1.delete(impObj, 16);
			}
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Gets the implementation object.
		/// </summary>
		/// <returns>A pointer to the implementation object.</returns>
		internal unsafe CyvivikDeleteImp* GetImpObj()
		{
			IntPtr p = this.UnmanagedObject;
			void* r = p.ToPointer();
			GC.KeepAlive(this);
			return (CyvivikDeleteImp*)r;
		}
	};
}
