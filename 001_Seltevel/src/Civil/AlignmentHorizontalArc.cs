/*
 * Maps a horizontal alignment arc's radius, direction, over-180 flag, compound flag and length
 * parameter onto native get and set calls. Each accessor resolves the implementation object, makes
 * one native call, then keeps the wrapper alive. A setter throws InvalidOperationException when
 * its native call returns false.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

using ArcDirection = Seltevel.Civil.HorizontalArcDirection;

namespace Seltevel.Civil
{
	[Wrapper("CivilDbHAlignmentArc")]
	public class AlignmentHorizontalArc : AlignmentHorizontalCurve
	{
		/// <summary>
		/// Casts the stored unmanaged pointer and asks GetImpObject for the arc implementation; it
		/// is resolved anew on every access, not cached.
		/// </summary>
		internal unsafe CivilAlignmentHorizontalArcImp* GetImpObj() => (CivilAlignmentHorizontalArcImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);

		protected internal AlignmentHorizontalArc(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		public unsafe double Radius
		{
			get
			{
				var retval = CyvivikCvDbHAlignmentArc.GetRadius(GetImpObj());
				// Holds the wrapper reachable until the native call returns, so finalization
				// cannot release the unmanaged object while its pointer is in use.
				GC.KeepAlive(this);
				return retval;
			}
			set
			{
				if (!CyvivikCvDbHAlignmentArc.SetRadius(GetImpObj(), value)) {
					throw new InvalidOperationException();
				}
				GC.KeepAlive(this);
			}
		}
		public unsafe ArcDirection Direction
		{
			get
			{
				var retval = CyvivikCvDbHAlignmentArc.IsClockwise(GetImpObj()) ? ArcDirection.Clockwise : ArcDirection.CounterClockwise;
				GC.KeepAlive(this);
				return retval;
			}
			set
			{
				// Only the two named members pass; a cast value such as (ArcDirection)7 falls
				// through and throws.
				switch (value) {
					case ArcDirection.CounterClockwise:
					case ArcDirection.Clockwise:
						if (!CyvivikCvDbHAlignmentArc.SetIsClockwise(GetImpObj(), value == ArcDirection.Clockwise)) {
							throw new InvalidOperationException();
						}
						GC.KeepAlive(this);
						return;
				}
				throw new InvalidOperationException();
			}
		}
		public unsafe bool GreaterThan180
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// The native flag is the opposite one, so it is negated: IsLessThan180 false reads
				// as true, and the setter passes !value.
				var retval = !CyvivikCvDbHAlignmentArc.IsLessThan180(GetImpObj());
				GC.KeepAlive(this);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if (!CyvivikCvDbHAlignmentArc.SetIsLessThan180(GetImpObj(), !value)) {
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
				var retval = CyvivikCvDbHAlignmentArc.IsCompound(GetImpObj());
				GC.KeepAlive(this);
				return retval;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if (!CyvivikCvDbHAlignmentArc.SetIsCompound(GetImpObj(), value)) {
					throw new InvalidOperationException();
				}
				GC.KeepAlive(this);
			}
		}
		public unsafe double LengthParam
		{
			get
			{
				var retval = CyvivikCvDbHAlignmentArc.GetLengthParam(GetImpObj());
				GC.KeepAlive(this);
				return retval;
			}
			set
			{
				if (!CyvivikCvDbHAlignmentArc.SetLengthParam(GetImpObj(), value)) {
					throw new InvalidOperationException();
				}
				GC.KeepAlive(this);
			}
		}
	}
}
