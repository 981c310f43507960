using System;
using System.Runtime.InteropServices;
using Seltevel.Runtime;

namespace Seltevel.SheetMetal.Operations
{
	/// <summary>
	/// The FlangeBase class is used to create Sheet Metal Flange Base features.
	/// </summary>
	public class FlangeBase : Teigha.Runtime.DisposableWrapper
	{
		public unsafe FlangeBase()
			: base((IntPtr)Module1.InitFlangeBase((CyvivikFlangeBaseImp*)Module1.@new(16ul)), true)
		{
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
		/// Applies the features.
		/// </summary>
		public unsafe void ApplyFeatures()
		{
			// Applies the configured base flange; any native error status is raised as an
			// exception.
			CyvivikInterop.CheckErrStat(CyvivikFlangeBaseImp.ApplyFeaturesWrap(GetImpObj()));
			GC.KeepAlive(this);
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
				bool r = CyvivikFlangeBaseImp.IsNullWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
		}
		/// <summary>
		/// Gets or sets the thickness of the flange.
		/// </summary>
		public unsafe double Thickness
		{
			get
			{
				double r = CyvivikFlangeBaseImp.GetThicknessWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
			set
			{
				CyvivikInterop.CheckErrStat(CyvivikFlangeBaseImp.SetThicknessWrap(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Gets or sets the direction of the flange.
		/// </summary>
		public unsafe FlangeBase.FlangeDirection Direction
		{
			get
			{
				// The native direction value is cast straight to FlangeDirection, so both enums
				// must keep the same order: Up, Middle, Down.
				CyvivikSmFlangeBase.EDirection r = CyvivikFlangeBaseImp.GetDirectionWrap(GetImpObj());
				GC.KeepAlive(this);
				return (FlangeBase.FlangeDirection)r;
			}
			set
			{
				// The cast sends the managed value unchanged; an undefined value reaches the
				// native setter, which reports its own error status.
				CyvivikInterop.CheckErrStat(CyvivikFlangeBaseImp.SetDirectionWrap(GetImpObj(), (CyvivikSmFlangeBase.EDirection)value));
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Deletes the unmanaged object.
		/// </summary>
		protected sealed override unsafe void DeleteUnmanagedObject()
		{
			CyvivikFlangeBaseImp* impObj = GetImpObj();
			if (impObj != null)
			{
				// Destroy, then free the 16-byte block; skipped when the pointer is already null.
				CyvivikFlangeBaseImp.DestroyWrap(impObj);
				Module1.delete(impObj, 16);
			}
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Gets the implementation object.
		/// </summary>
		/// <returns>A pointer to the implementation object.</returns>
		internal unsafe CyvivikFlangeBaseImp* GetImpObj()
		{
			IntPtr p = this.UnmanagedObject;
			void* r = p.ToPointer();
			GC.KeepAlive(this);
			return (CyvivikFlangeBaseImp*)r;
		}
	};
}
