using System;
using System.Runtime.InteropServices;
using Seltevel.Runtime;
using Teigha.DatabaseServices;

namespace Seltevel.SheetMetal.Operations
{
	/// <summary>
	/// The BendCreator class is used to create and modify Sheet Metal Bend features.
	/// </summary>
	public class BendCreator : Teigha.Runtime.DisposableWrapper
	{
		public unsafe BendCreator()
			: base((IntPtr)Module1.InitBendCreator((CyvivikBendCreatorImp*)Module1.@new(16ul)), true)
		{
		}

		/// <summary>
		/// Gets whether this operation has no results.
		/// </summary>
		/// <returns>True if this operation has no results.</returns>
		public unsafe bool IsNull
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Every wrapper call passes the raw pointer; GC.KeepAlive after the call stops the
				// finalizer from freeing the native object while the call is running.
				bool r = CyvivikBendCreatorImp.IsNullWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
		}
		/// <summary>
		/// Sets the flanges of this operation.
		/// </summary>
		public unsafe ObjectIdCollection Flanges
		{
			set
			{
				CyvivikBendCreatorImp* pimp = GetImpObj();
				// The managed collection is converted to a native object id array before being
				// handed to the native setter.
				NativeBlockPointer* flanges = Module1.ToAcDbObjectIdArray(value);
				// A failing native status is turned into an exception, so a rejected value leaves
				// no silent partial state on this side.
				CyvivikInterop.CheckErrStat(CyvivikBendCreatorImp.SetFlangesWrap(pimp, flanges));
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Sets the junctions of this opertion.
		/// </summary>
		public unsafe ObjectIdCollection Junctions
		{
			set
			{
				CyvivikBendCreatorImp* pimp = GetImpObj();
				NativeBlockPointer* junctions = Module1.ToAcDbObjectIdArray(value);
				CyvivikInterop.CheckErrStat(CyvivikBendCreatorImp.SetJunctionsWrap(pimp, junctions));
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Gets or sets the bend's radius.
		/// </summary>
		public unsafe double BendRadius
		{
			get
			{
				double r = CyvivikBendCreatorImp.GetBendRadiusWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
			set
			{
				// The native side may reject a radius; CheckErrStat raises on any error status.
				CyvivikInterop.CheckErrStat(CyvivikBendCreatorImp.SetBendRadiusWrap(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Deletes the unmanaged object.
		/// </summary>
		protected sealed override unsafe void DeleteUnmanagedObject()
		{
			CyvivikBendCreatorImp* impObj = GetImpObj();
			if (impObj != null)
			{
				// The native object is destroyed first, then its 16-byte block is released;
				// reversing the order would destroy freed memory.
				CyvivikBendCreatorImp.DestroyWrap(impObj);
				// The size must match the size the implementation object was allocated with.
				Module1.delete(impObj, 16);
			}
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Gets the implementation object.
		/// </summary>
		/// <returns>A pointer to the implementation object.</returns>
		internal unsafe CyvivikBendCreatorImp* GetImpObj()
		{
			IntPtr p = this.UnmanagedObject;
			void* r = p.ToPointer();
			GC.KeepAlive(this);
			return (CyvivikBendCreatorImp*)r;
		}
	};
}
