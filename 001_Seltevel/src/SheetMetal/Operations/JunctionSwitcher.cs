/*
 * Wraps a native junction-switcher object and exposes only the IsNull result check. Like Lofter,
 * its 16-byte block is set up through a Construct call rather than an Init call, but it is torn
 * down the same way: destroyed, then freed.
 */
using System;
using System.Runtime.InteropServices;
using Seltevel.Runtime;

namespace Seltevel.SheetMetal.Operations
{
	public class JunctionSwitcher : Teigha.Runtime.DisposableWrapper
	{
		public unsafe JunctionSwitcher()
			: base((IntPtr)Module1.ConstructJunctionSwitcher((CyvivikJunctionSwitcherImp*)Module1.@new(16ul)), true)
		{
		}

		public unsafe bool IsNull
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool r = CyvivikJunctionSwitcherImp.IsNullWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
		}
		/// <summary>
		/// Deletes the unmanaged object.
		/// </summary>
		protected sealed override unsafe void DeleteUnmanagedObject()
		{
			CyvivikJunctionSwitcherImp* impObj = GetImpObj();
			if (impObj != null)
			{
				CyvivikJunctionSwitcherImp.DestroyWrap(impObj);
				// The size 16 matches the Module1.@new allocation in the constructor.
				Module1.delete(impObj, 16);
			}
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Gets the implementation object.
		/// </summary>
		/// <returns>A pointer to the implementation object.</returns>
		internal unsafe CyvivikJunctionSwitcherImp* GetImpObj()
		{
			IntPtr p = this.UnmanagedObject;
			void* r = p.ToPointer();
			GC.KeepAlive(this);
			return (CyvivikJunctionSwitcherImp*)r;
		}
	};
}
