/*
 * Wraps a native junction-creator operation that exposes only a result check and the
 * HealCoincidence flag. A 16-byte native block is allocated and initialized by the constructor,
 * then destroyed and freed by DeleteUnmanagedObject.
 */
using System;
using System.Runtime.InteropServices;
using Seltevel.Runtime;

namespace Seltevel.SheetMetal.Operations
{
	public class JunctionCreator : Teigha.Runtime.DisposableWrapper
	{
		public unsafe JunctionCreator()
			: base((IntPtr)Module1.InitJunctionCreator((CyvivikJunctionCreatorImp*)Module1.@new(16ul)), true)
		{
		}

		public unsafe bool IsNull
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool r = CyvivikJunctionCreatorImp.IsNullWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
		}
		/// <summary>
		/// Both accessors marshal the bool as a single byte, and only the setter passes the native
		/// status through CheckErrStat.
		/// </summary>
		public unsafe bool HealCoincidence
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool r = CyvivikJunctionCreatorImp.GetHealCoincidenceWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				CyvivikInterop.CheckErrStat(CyvivikJunctionCreatorImp.SetHealCoincidenceWrap(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Deletes the unmanaged object.
		/// </summary>
		protected sealed override unsafe void DeleteUnmanagedObject()
		{
			CyvivikJunctionCreatorImp* impObj = GetImpObj();
			if (impObj != null)
			{
				// Runs the native teardown before the memory is returned; the null test skips both
				// steps when no block is held.
				CyvivikJunctionCreatorImp.DestroyWrap(impObj);
				Module1.delete(impObj, 16);
			}
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Gets the implementation object.
		/// </summary>
		/// <returns>A pointer to the implementation object.</returns>
		internal unsafe CyvivikJunctionCreatorImp* GetImpObj()
		{
			IntPtr p = this.UnmanagedObject;
			void* r = p.ToPointer();
			GC.KeepAlive(this);
			return (CyvivikJunctionCreatorImp*)r;
		}
	};
}
