/*
 * Exposes a horizontal alignment spiral's entry and exit radii, compound flag, curve type, turning
 * side, definition type, A parameter, length, and start and end directions through native get and
 * set calls. The two enum properties are converted by plain casts to and from the native
 * ESpiralCurveType and ESpiralDefinitionType, so their numeric values have to line up. Direction
 * and the obsolete IsClockwise read and write the same native clockwise flag. Every setter throws
 * InvalidOperationException when its native call returns false.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Seltevel.Civil
{
	[Wrapper("CivilDbHAlignmentSpiral")]
	public class AlignmentHorizontalSpiral : AlignmentHorizontalCurve
	{
		/// <summary>
		/// Resolves the spiral implementation from the stored unmanaged pointer on each access;
		/// every accessor below passes it straight to the native calls.
		/// </summary>
		internal unsafe CivilAlignmentHorizontalSpiralImp* GetImpObj() => (CivilAlignmentHorizontalSpiralImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);

		protected internal AlignmentHorizontalSpiral(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
		public unsafe double RadiusIn
		{
			get
			{
				var retval = CyvivikCvDbHAlignmentSpiral.GetRadiusIn(GetImpObj());
				// Keeps the wrapper from being finalized, and its unmanaged object released, until
				// the native read has finished.
				GC.KeepAlive(this);
				return retval;
			}
			set
			{
				if (!CyvivikCvDbHAlignmentSpiral.SetRadiusIn(GetImpObj(), value)) {
					throw new InvalidOperationException();
				}
				GC.KeepAlive(this);
			}
		}
		public unsafe double RadiusOut
		{
			get
			{
				var retval = CyvivikCvDbHAlignmentSpiral.GetRadiusOut(GetImpObj());
				GC.KeepAlive(this);
				return retval;
			}
			set
			{
				if (!CyvivikCvDbHAlignmentSpiral.SetRadiusOut(GetImpObj(), value)) {
					throw new InvalidOperationException();
				}
				GC.KeepAlive(this);
			}
		}
		public unsafe bool IsCompound
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				var retval = CyvivikCvDbHAlignmentSpiral.IsCompound(GetImpObj());
				GC.KeepAlive(this);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if (!CyvivikCvDbHAlignmentSpiral.SetIsCompound(GetImpObj(), value)) {
					throw new InvalidOperationException();
				}
				GC.KeepAlive(this);
			}
		}
		public unsafe SpiralCurveType SpiralCurveType
		{
			get
			{
				// This is a plain numeric cast, so a native value with no matching managed member
				// still comes back as an unnamed SpiralCurveType.
				var retval = (SpiralCurveType)CyvivikCvDbHAlignmentSpiral.GetSpiralCurveType(GetImpObj());
				GC.KeepAlive(this);
				return retval;
			}
			set
			{
				// There is no range check here: an undefined managed value is passed through as
				// its number, and the native setter decides whether to accept or reject it.
				if (!CyvivikCvDbHAlignmentSpiral.SetSpiralCurveType(GetImpObj(), (CyvivikCvDbHAlignmentSpiral.ESpiralCurveType)value)) {
					throw new InvalidOperationException();
				}
				GC.KeepAlive(this);
			}
		}
		public unsafe SpiralDirection Direction
		{
			get
			{
				// Clockwise maps to Right and counterclockwise to Left, so a native true reads as
				// SpiralDirection.Right.
				var retval = CyvivikCvDbHAlignmentSpiral.IsClockwise(GetImpObj()) ? SpiralDirection.Right : SpiralDirection.Left;
				GC.KeepAlive(this);
				return retval;
			}
			set
			{
				// Unlike the casts above, only the two named members pass; anything else, such as
				// (SpiralDirection)3, throws without calling native code.
				switch (value) {
					case SpiralDirection.Right:
					case SpiralDirection.Left:
						if (!CyvivikCvDbHAlignmentSpiral.SetIsClockwise(GetImpObj(), value == SpiralDirection.Right)) {
							throw new InvalidOperationException();
						}
						GC.KeepAlive(this);
						return;
				}
				throw new InvalidOperationException();
			}
		}
		public unsafe SpiralDefinitionType DefinitionType
		{
			get
			{
				var retval = (SpiralDefinitionType)CyvivikCvDbHAlignmentSpiral.GetSpiralDefinition(GetImpObj());
				GC.KeepAlive(this);
				return retval;
			}
			set
			{
				if (!CyvivikCvDbHAlignmentSpiral.SetSpiralDefinition(GetImpObj(), (CyvivikCvDbHAlignmentSpiral.ESpiralDefinitionType)value)) {
					throw new InvalidOperationException();
				}
				GC.KeepAlive(this);
			}
		}
		public unsafe double ParameterA
		{
			get
			{
				var retval = CyvivikCvDbHAlignmentSpiral.GetParamA(GetImpObj());
				GC.KeepAlive(this);
				return retval;
			}
			set
			{
				if (!CyvivikCvDbHAlignmentSpiral.SetParamA(GetImpObj(), value)) {
					throw new InvalidOperationException();
				}
				GC.KeepAlive(this);
			}
		}
		public unsafe double SpiralLength
		{
			get
			{
				var retval = CyvivikCvDbHAlignmentSpiral.GetLength(GetImpObj());
				GC.KeepAlive(this);
				return retval;
			}
			set
			{
				if (!CyvivikCvDbHAlignmentSpiral.SetLength(GetImpObj(), value)) {
					throw new InvalidOperationException();
				}
				GC.KeepAlive(this);
			}
		}
		public unsafe double StartDirection
		{
			get
			{
				var retval = CyvivikCvDbHAlignmentSpiral.GetStartDirection(GetImpObj());
				GC.KeepAlive(this);
				return retval;
			}
			set
			{
				if (!CyvivikCvDbHAlignmentSpiral.SetStartDirection(GetImpObj(), value)) {
					throw new InvalidOperationException();
				}
				GC.KeepAlive(this);
			}
		}
		public unsafe double EndDirection
		{
			get
			{
				var retval = CyvivikCvDbHAlignmentSpiral.GetEndDirection(GetImpObj());
				GC.KeepAlive(this);
				return retval;
			}
			set
			{
				if (!CyvivikCvDbHAlignmentSpiral.SetEndDirection(GetImpObj(), value)) {
					throw new InvalidOperationException();
				}
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// This uses the same native flag as Direction, so setting true here equals setting
		/// Direction to Right.
		/// </summary>
		[Obsolete("IsClockwise property is deprecated; use Direction property instead.")]
		public unsafe bool IsClockwise
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				var retval = CyvivikCvDbHAlignmentSpiral.IsClockwise(GetImpObj());
				GC.KeepAlive(this);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if (!CyvivikCvDbHAlignmentSpiral.SetIsClockwise(GetImpObj(), value)) {
					throw new InvalidOperationException();
				}
				GC.KeepAlive(this);
			}
		}
	}
}
