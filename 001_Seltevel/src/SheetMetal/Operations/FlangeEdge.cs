/*
 * Wraps a native edge-flange operation. Callers set geometry parameters (angle, height, relative
 * offsets, taper angles, radius, gap, connection and auto-taper mode), can query limits through
 * the Compute methods and the per-parameter validity flags, and then apply the operation to a
 * Solid3d. All state lives in a 16-byte native block that the constructor creates and GetImpObj
 * reaches. DeleteUnmanagedObject destroys and frees it. Setters and the apply methods pass the
 * native status through CheckErrStat. Getters, validity flags and Compute methods return native
 * values with no status check.
 */
using System;
using System.Runtime.InteropServices;
using Seltevel.Runtime;
using Teigha.DatabaseServices;

namespace Seltevel.SheetMetal.Operations
{
	public class FlangeEdge : Teigha.Runtime.DisposableWrapper
	{
		/// <summary>
		/// Allocates and initializes the 16-byte native block; the true argument gives the base
		/// wrapper ownership, so disposal reaches DeleteUnmanagedObject.
		/// </summary>
		public unsafe FlangeEdge()
			: base((IntPtr)Module1.InitFlangeEdge((CyvivikFlangeEdgeImp*)Module1.@new(16ul)), true)
		{
		}

		/// <summary>
		/// Passes the arguments unchanged to the native call along with this object's pointer.
		/// Nothing is range-checked on the managed side, and the result is returned without a
		/// status check, so a native failure cannot surface here as an exception.
		/// </summary>
		public unsafe double ComputeMaximumAngle(double bendRadius, double sheetThickness, double height)
		{
			double r = CyvivikFlangeEdgeImp.ComputeMaximumAngleWrap(GetImpObj(), bendRadius, sheetThickness, height);
			GC.KeepAlive(this);
			return r;
		}
		/// <summary>
		/// Shorthand for a height of 0: ComputeMaximumAngle(2.0, 1.5) is the same call as
		/// ComputeMaximumAngle(2.0, 1.5, 0).
		/// </summary>
		public double ComputeMaximumAngle(double bendRadius, double sheetThickness) => ComputeMaximumAngle(bendRadius, sheetThickness, 0);
		public unsafe double ComputeMinimumHeight(double bendRadius, double bendAngle, double thickness)
		{
			double r = CyvivikFlangeEdgeImp.ComputeMinimumHeightWrap(GetImpObj(), bendRadius, bendAngle, thickness);
			GC.KeepAlive(this);
			return r;
		}
		/// <summary>
		/// Every input, including both taper angles and the flange width, is an explicit argument
		/// forwarded unchanged to the native call, and the result is returned without a status
		/// check.
		/// </summary>
		public unsafe double ComputeMaximumHeight(double bendRadius, double bendAngle, double bodyThickness, double leftTaperAngle, double rightTaperAngle, double flangeWidth)
		{
			double r = CyvivikFlangeEdgeImp.ComputeMaximumHeightWrap(GetImpObj(), bendRadius, bendAngle, bodyThickness, leftTaperAngle, rightTaperAngle, flangeWidth);
			GC.KeepAlive(this);
			return r;
		}
		/// <summary>
		/// ApplyResult and ApplyFeatures both convert the Solid3d with Module1.ToAcDb3dSolid and
		/// differ only in the native entry point that receives it. A failing status is raised
		/// through CheckErrStat.
		/// </summary>
		public unsafe void ApplyResult(Solid3d solid)
		{
			CyvivikFlangeEdgeImp* pimp = GetImpObj();
			AcDb3dSolid* solidn = Module1.ToAcDb3dSolid(solid);
			CyvivikInterop.CheckErrStat(CyvivikFlangeEdgeImp.ApplyResultWrap(pimp, solidn));
			// Keeps this wrapper reachable until the native call returns, so a finalizer cannot
			// free the native block mid-call.
			GC.KeepAlive(this);
		}
		public unsafe void ApplyFeatures(Solid3d solid)
		{
			CyvivikFlangeEdgeImp* pimp = GetImpObj();
			AcDb3dSolid* solidn = Module1.ToAcDb3dSolid(solid);
			CyvivikInterop.CheckErrStat(CyvivikFlangeEdgeImp.ApplyFeaturesWrap(pimp, solidn));
			GC.KeepAlive(this);
		}
		public unsafe bool IsNull
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool r = CyvivikFlangeEdgeImp.IsNullWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
		}
		public unsafe double BendAngle
		{
			get
			{
				double r = CyvivikFlangeEdgeImp.GetBendAngleWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
			set
			{
				CyvivikInterop.CheckErrStat(CyvivikFlangeEdgeImp.SetBendAngleWrap(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}
		public unsafe double Height
		{
			get
			{
				double r = CyvivikFlangeEdgeImp.GetHeightWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
			set
			{
				CyvivikInterop.CheckErrStat(CyvivikFlangeEdgeImp.SetHeightWrap(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// No range check happens on the managed side for the offsets, taper angles or radius; the
		/// native setter's status is the only guard in this wrapper.
		/// </summary>
		public unsafe double LeftRelOffset
		{
			get
			{
				double r = CyvivikFlangeEdgeImp.GetLeftRelOffsetWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
			set
			{
				CyvivikInterop.CheckErrStat(CyvivikFlangeEdgeImp.SetLeftRelOffsetWrap(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}
		public unsafe double RightRelOffset
		{
			get
			{
				double r = CyvivikFlangeEdgeImp.GetRightRelOffsetWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
			set
			{
				CyvivikInterop.CheckErrStat(CyvivikFlangeEdgeImp.SetRightRelOffsetWrap(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}
		public unsafe double LeftTaperAngle
		{
			get
			{
				double r = CyvivikFlangeEdgeImp.GetLeftTaperAngleWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
			set
			{
				CyvivikInterop.CheckErrStat(CyvivikFlangeEdgeImp.SetLeftTaperAngleWrap(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}
		public unsafe double RightTaperAngle
		{
			get
			{
				double r = CyvivikFlangeEdgeImp.GetRightTaperAngleWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
			set
			{
				CyvivikInterop.CheckErrStat(CyvivikFlangeEdgeImp.SetRightTaperAngleWrap(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}
		public unsafe double BendRadius
		{
			get
			{
				double r = CyvivikFlangeEdgeImp.GetBendRadiusWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
			set
			{
				CyvivikInterop.CheckErrStat(CyvivikFlangeEdgeImp.SetBendRadiusWrap(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}
		public unsafe double MinimalBaseFlangeNewFlangeGap
		{
			get
			{
				double r = CyvivikFlangeEdgeImp.GetMinimalBaseFlangeNewFlangeGapWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
			set
			{
				CyvivikInterop.CheckErrStat(CyvivikFlangeEdgeImp.SetMinimalBaseFlangeNewFlangeGapWrap(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Converts between the public Connection enum and the native EConnectionType by a plain
		/// numeric cast, so both enums must keep the same order of values (Auto = 0, Always = 1).
		/// An unexpected native value comes back as an unnamed Connection number instead of
		/// failing.
		/// </summary>
		public unsafe Connection ConnectionType
		{
			get
			{
				CyvivikSmFlangeEdge.EConnectionType r = CyvivikFlangeEdgeImp.GetConnectionTypeWrap(GetImpObj());
				GC.KeepAlive(this);
				return (Connection)r;
			}
			set
			{
				CyvivikInterop.CheckErrStat(CyvivikFlangeEdgeImp.SetConnectionTypeWrap(GetImpObj(), (CyvivikSmFlangeEdge.EConnectionType)value));
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Uses the same plain cast as ConnectionType: Disabled = 0, Smart = 1 and Always = 2 must
		/// line up with EAutoTaperMode. For example, a native 1 reads back as Smart.
		/// </summary>
		public unsafe AutoTaper AutoTaperingMode
		{
			get
			{
				CyvivikSmFlangeEdge.EAutoTaperMode r = CyvivikFlangeEdgeImp.GetAutoTaperingModeWrap(GetImpObj());
				GC.KeepAlive(this);
				return (AutoTaper)r;
			}
			set
			{
				CyvivikInterop.CheckErrStat(CyvivikFlangeEdgeImp.SetAutoTaperingModeWrap(GetImpObj(), (CyvivikSmFlangeEdge.EAutoTaperMode)value));
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// The U1 marshalling on both accessors passes the bool across the native boundary as a
		/// single byte.
		/// </summary>
		public unsafe bool NoReliefJunctionsForced
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool r = CyvivikFlangeEdgeImp.GetNoReliefJunctionsForcedWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				CyvivikInterop.CheckErrStat(CyvivikFlangeEdgeImp.SetNoReliefJunctionsForcedWrap(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// This and the following validity flags are read-only native queries with no status check,
		/// each read afresh on every access.
		/// </summary>
		public unsafe bool IsHeightValid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool r = CyvivikFlangeEdgeImp.IsHeightValidWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
		}
		public unsafe bool IsAngleValid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool r = CyvivikFlangeEdgeImp.IsAngleValidWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
		}
		public unsafe bool IsLeftTaperAngleValid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool r = CyvivikFlangeEdgeImp.IsLeftTaperAngleValidWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
		}
		public unsafe bool IsRightTaperAngleValid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool r = CyvivikFlangeEdgeImp.IsRightTaperAngleValidWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
		}
		public unsafe bool IsLeftRelOffsetValid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool r = CyvivikFlangeEdgeImp.IsLeftRelOffsetValidWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
		}
		public unsafe bool IsRightRelOffsetValid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool r = CyvivikFlangeEdgeImp.IsRightRelOffsetValidWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
		}
		public unsafe bool IsBendRadiusValid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool r = CyvivikFlangeEdgeImp.IsBendRadiusValidWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
		}
		/// <summary>
		/// Read directly from the native object; this wrapper does not combine the individual
		/// Is...Valid flags to produce it.
		/// </summary>
		public unsafe bool AreParametersValid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool r = CyvivikFlangeEdgeImp.AreParametersValidWrap(GetImpObj());
				GC.KeepAlive(this);
				return r;
			}
		}
		/// <summary>The enum describing the connection. 
		/// </summary>
		public enum Connection
		{
			/// <summary> 
			/// Automatic.
			/// </summary> 
			Auto,
			/// <summary>
			/// Faces will have more continuity.
			/// </summary> 
			Always,
		}
		/// <summary>The enum describing the auto-tapering. 
		/// </summary>
		public enum AutoTaper
		{
			/// <summary> 
			/// Diasbled.
			/// </summary>
			Disabled,
			/// <summary> 
			/// Enabled when needed.
			/// </summary>
			Smart,
			/// <summary> 
			///  Always enabled.
			/// </summary> 
			Always,
		}
		/// <summary>
		/// Deletes the unmanaged object.
		/// </summary>
		protected sealed override unsafe void DeleteUnmanagedObject()
		{
			CyvivikFlangeEdgeImp* impObj = GetImpObj();
			if (impObj != null)
			{
				CyvivikFlangeEdgeImp.DestroyWrap(impObj);
				// Runs the native teardown before freeing the 16 bytes allocated in the
				// constructor; the null test skips both when no block is held.
				Module1.delete(impObj, 16);
			}
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Gets the implementation object.
		/// </summary>
		/// <returns>A pointer to the implementation object.</returns>
		internal unsafe CyvivikFlangeEdgeImp* GetImpObj()
		{
			// Returns the pointer held by the base wrapper, which is the block the constructor
			// handed to the base, cast back to its native type.
			IntPtr p = this.UnmanagedObject;
			void* r = p.ToPointer();
			GC.KeepAlive(this);
			return (CyvivikFlangeEdgeImp*)r;
		}
	};
}
