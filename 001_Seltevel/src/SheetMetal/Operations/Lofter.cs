/*
 * Wraps a native loft operation. Callers set the thicken type, fillet radius, thickness and
 * simple-loft flag, then apply the operation to a Solid3d through ApplyResult or ApplyFeatures.
 * The 16-byte native block is created through Module1.ConstructLofter, reached by every member
 * through GetImpObj, and destroyed then freed in DeleteUnmanagedObject. Setters and the apply
 * methods raise native failures through CheckErrStat, while getters return values without a status
 * check.
 */
using System;
using System.Runtime.InteropServices;
using Seltevel.Runtime;
using Teigha.DatabaseServices;

namespace Seltevel.SheetMetal.Operations
{
	public class Lofter : Teigha.Runtime.DisposableWrapper
	{
		public unsafe Lofter()
			: base((IntPtr)Module1.ConstructLofter((CyvivikLofterImp*)Module1.@new(16ul)), true)
		{
		}

		/// <summary>
		/// ApplyResult and ApplyFeatures both convert the solid with Module1.ToAcDb3dSolid and
		/// differ only in the native entry point they call.
		/// </summary>
		public unsafe void ApplyResult(Solid3d solid)
		{
			CyvivikLofterImp* pimp = GetImpObj();
			AcDb3dSolid* solidn = Module1.ToAcDb3dSolid(solid);
			CyvivikInterop.CheckErrStat(CyvivikLofterImp.ApplyResultWrap(pimp, solidn));
			// Keeps the wrapper alive until the native call returns, so the native block cannot be
			// freed by finalization mid-call.
			GC.KeepAlive(this);
		}
		public unsafe void ApplyFeatures(Solid3d solid)
		{
			CyvivikLofterImp* pimp = GetImpObj();
			AcDb3dSolid* solidn = Module1.ToAcDb3dSolid(solid);
			CyvivikInterop.CheckErrStat(CyvivikLofterImp.ApplyFeaturesWrap(pimp, solidn));
			GC.KeepAlive(this);
		}
		public unsafe bool IsNull
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool r = CyvivikLofterImp.IsNullWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
		}
		/// <summary>
		/// Casts between LoftThickenType and the native ELoftThickenType by number, so Inside = 0,
		/// Both = 1 and Outside = 2 must match the native order. A native 1 reads back as Both, and
		/// an unknown value becomes an unnamed enum number.
		/// </summary>
		public unsafe LoftThickenType ThickenType
		{
			get
			{
				CyvivikSmLofter.ELoftThickenType r = CyvivikLofterImp.GetThickenTypeWrap(GetImpObj());
				GC.KeepAlive(this);
				return (LoftThickenType)r;
			}
			set
			{
				CyvivikInterop.CheckErrStat(CyvivikLofterImp.SetThickenTypeWrap(GetImpObj(), (CyvivikSmLofter.ELoftThickenType)value));
				GC.KeepAlive(this);
			}
		}
		public unsafe double FilletRadius
		{
			get
			{
				double r = CyvivikLofterImp.GetFilletRadiusWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
			set
			{
				CyvivikInterop.CheckErrStat(CyvivikLofterImp.SetFilletRadiusWrap(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}
		public unsafe double Thickness
		{
			get
			{
				double r = CyvivikLofterImp.GetThicknessWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
			set
			{
				CyvivikInterop.CheckErrStat(CyvivikLofterImp.SetThicknessWrap(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// The bool crosses the native boundary as one byte in both directions.
		/// </summary>
		public unsafe bool SimpleLoft
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool r = CyvivikLofterImp.GetSimpleLoftWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				CyvivikInterop.CheckErrStat(CyvivikLofterImp.SetSimpleLoftWrap(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}
		/// <summary>Enumaration that describes the loft thickening type.
		/// </summary>
		public enum LoftThickenType
		{
			/// <summary>
			/// Inside thickening.
			/// </summary>
			Inside,
			/// <summary>
			/// Thickening on both sides from path.
			/// </summary> 
			Both,
			/// <summary>
			/// Outside thickening.
			/// </summary> 
			Outside,
		}
		/// <summary>
		/// Deletes the unmanaged object.
		/// </summary>
		protected sealed override unsafe void DeleteUnmanagedObject()
		{
			CyvivikLofterImp* impObj = GetImpObj();
			if (impObj != null)
			{
				CyvivikLofterImp.DestroyWrap(impObj);
				// Frees the 16 bytes allocated in the constructor, after the native teardown.
				Module1.delete(impObj, 16);
			}
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Gets the implementation object.
		/// </summary>
		/// <returns>A pointer to the implementation object.</returns>
		internal unsafe CyvivikLofterImp* GetImpObj()
		{
			// Reads the pointer stored by the base wrapper and casts it back to the native loft
			// type.
			IntPtr p = this.UnmanagedObject;
			void* r = p.ToPointer();
			GC.KeepAlive(this);
			return (CyvivikLofterImp*)r;
		}
	};
}
