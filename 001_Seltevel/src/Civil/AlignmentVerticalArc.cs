/*
 * Wraps a vertical alignment arc. Radius and direction can be read and set, while grade in and
 * grade out are read-only values taken from the native arc. Setters throw
 * InvalidOperationException when the native call returns false, and each accessor keeps the
 * wrapper alive until its native call returns.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Seltevel.Civil
{
	[Wrapper("CivilDbVAlignmentArc")]
	public class AlignmentVerticalArc : AlignmentVerticalCurve
	{
		internal unsafe CivilAlignmentVerticalArcImp* GetImpObj() => (CivilAlignmentVerticalArcImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);

		protected internal AlignmentVerticalArc(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		public unsafe double Radius
		{
			get
			{
				var retval = CyvivikCvDbVAlignmentArc.GetRadius(GetImpObj());
				GC.KeepAlive(this);
				return retval;
			}
			set
			{
				if (!CyvivikCvDbVAlignmentArc.SetRadius(GetImpObj(), value)) {
					throw new InvalidOperationException();
				}
				GC.KeepAlive(this);
			}
		}
		public unsafe double GradeIn
		{
			get
			{
				var retval = CyvivikCvDbVAlignmentArc.GetGradeIn(GetImpObj());
				GC.KeepAlive(this);
				return retval;
			}
		}
		public unsafe double GradeOut
		{
			get
			{
				var retval = CyvivikCvDbVAlignmentArc.GetGradeOut(GetImpObj());
				GC.KeepAlive(this);
				return retval;
			}
		}
		public unsafe VerticalArcDirection Direction
		{
			get
			{
				// A native true reads as Clockwise and false as CounterClockwise.
				var retval = CyvivikCvDbVAlignmentArc.IsClockwise(GetImpObj()) ? VerticalArcDirection.Clockwise : VerticalArcDirection.CounterClockwise;
				GC.KeepAlive(this);
				return retval;
			}
			set
			{
				// Any value outside the two named members, such as (VerticalArcDirection)9, throws
				// without reaching native code.
				switch (value) {
					case VerticalArcDirection.CounterClockwise:
					case VerticalArcDirection.Clockwise:
						if (!CyvivikCvDbVAlignmentArc.SetIsClockwise(GetImpObj(), value == VerticalArcDirection.Clockwise)) {
							throw new InvalidOperationException();
						}
						GC.KeepAlive(this);
						return;
				}
				throw new InvalidOperationException();
			}
		}
	}
}
