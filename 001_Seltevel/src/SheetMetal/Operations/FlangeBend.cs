/*
 * Wraps a native flange-bend operation so managed code can set bend angle, radius and K-factor,
 * switch the bend side and apply the operation to a Solid3d. The constructor allocates a 16-byte
 * native block and hands it to the native initializer. Every member reaches that block through
 * GetImpObj, and DeleteUnmanagedObject destroys and frees it. Setters and actions pass the native
 * status through CheckErrStat, while getters return the native value with no status check.
 */
using System;
using System.Runtime.InteropServices;
using Seltevel.Runtime;
using Teigha.DatabaseServices;

namespace Seltevel.SheetMetal.Operations
{
	public class FlangeBend : Teigha.Runtime.DisposableWrapper
	{
		/// <summary>
		/// Allocates 16 bytes with Module1.@new and initializes them in place; the true argument
		/// lets the base wrapper own the pointer, so disposal ends in DeleteUnmanagedObject.
		/// </summary>
		public unsafe FlangeBend()
			: base((IntPtr)Module1.InitFlangeBend((CyvivikFlangeBendImp*)Module1.@new(16ul)), true)
		{
		}

		/// <summary>
		/// ApplyResult and ApplyFeatures both convert the Solid3d with Module1.ToAcDb3dSolid and
		/// differ only in the native entry point they call.
		/// </summary>
		public unsafe void ApplyResult(Solid3d solid)
		{
			CyvivikFlangeBendImp* pimp = GetImpObj();
			AcDb3dSolid* solidn = Module1.ToAcDb3dSolid(solid);
			CyvivikInterop.CheckErrStat(CyvivikFlangeBendImp.ApplyResultWrap(pimp, solidn));
			// Keeps this wrapper reachable until the native call returns, so a finalizer cannot
			// free the native block while it is in use.
			GC.KeepAlive(this);
		}
		public unsafe void ApplyFeatures(Solid3d solid)
		{
			CyvivikFlangeBendImp* pimp = GetImpObj();
			AcDb3dSolid* solidn = Module1.ToAcDb3dSolid(solid);
			CyvivikInterop.CheckErrStat(CyvivikFlangeBendImp.ApplyFeaturesWrap(pimp, solidn));
			GC.KeepAlive(this);
		}
		public unsafe void SwitchBendSide()
		{
			CyvivikInterop.CheckErrStat(CyvivikFlangeBendImp.SwitchBendSideWrap(GetImpObj()));
			GC.KeepAlive(this);
		}
		public unsafe bool IsNull
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool r = CyvivikFlangeBendImp.IsNullWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
		}
		/// <summary>
		/// Getters here read straight from the native object; only the setters can raise through
		/// CheckErrStat.
		/// </summary>
		public unsafe double BendAngle
		{
			get
			{
				double r = CyvivikFlangeBendImp.GetBendAngleWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
			set
			{
				CyvivikInterop.CheckErrStat(CyvivikFlangeBendImp.SetBendAngleWrap(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}
		public unsafe double BendRadius
		{
			get
			{
				double r = CyvivikFlangeBendImp.GetBendRadiusWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
			set
			{
				CyvivikInterop.CheckErrStat(CyvivikFlangeBendImp.SetBendRadiusWrap(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}
		public unsafe double KFactor
		{
			get
			{
				double r = CyvivikFlangeBendImp.GetKFactorWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
			set
			{
				CyvivikInterop.CheckErrStat(CyvivikFlangeBendImp.SetKFactorWrap(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}
		/// <summary>Enumeration of possibilities about the flange part.
		/// </summary>
		public enum FlangeDirection : int
		{
			/// <summary>
			/// Default numbering gives Up = 0, Middle = 1 and Down = 2.
			/// </summary>
			Up,
			Middle,
			Down,
		}
		/// <summary>
		/// Deletes the unmanaged object.
		/// </summary>
		protected sealed override unsafe void DeleteUnmanagedObject()
		{
			CyvivikFlangeBendImp* impObj = GetImpObj();
			if (impObj != null)
			{
				CyvivikFlangeBendImp.DestroyWrap(impObj);
				// The size 16 matches the allocation in the constructor, and the native teardown
				// runs first.
				Module1.delete(impObj, 16);
			}
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Gets the implementation object.
		/// </summary>
		/// <returns>A pointer to the implementation object.</returns>
		internal unsafe CyvivikFlangeBendImp* GetImpObj()
		{
			IntPtr p = this.UnmanagedObject;
			void* r = p.ToPointer();
			GC.KeepAlive(this);
			return (CyvivikFlangeBendImp*)r;
		}
	};
}
