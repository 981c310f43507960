/*
 * Wraps a vertical alignment parabola with a settable Radius and read-only GradeIn and GradeOut,
 * each forwarded to the native parabola object. A radius that the native setter rejects by
 * returning false raises InvalidOperationException.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Seltevel.Civil
{
	[Wrapper("CivilDbVAlignmentParabola")]
	public class AlignmentVerticalParabola : AlignmentVerticalCurve
	{
		/// <summary>
		/// Resolves the parabola implementation that every accessor here passes to the native
		/// calls; the inherited Length goes through the base class's own resolver instead.
		/// </summary>
		internal unsafe CivilAlignmentVerticalParabolaImp* GetImpObj() => (CivilAlignmentVerticalParabolaImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);

		protected internal AlignmentVerticalParabola(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		public unsafe double Radius
		{
			get
			{
				var retval = CyvivikCvDbVAlignmentParabola.GetRadius(GetImpObj());
				GC.KeepAlive(this);
				return retval;
			}
			set
			{
				if (!CyvivikCvDbVAlignmentParabola.SetRadius(GetImpObj(), value)) {
					throw new InvalidOperationException();
				}
				GC.KeepAlive(this);
			}
		}
		public unsafe double GradeIn
		{
			get
			{
				var retval = CyvivikCvDbVAlignmentParabola.GetGradeIn(GetImpObj());
				GC.KeepAlive(this);
				return retval;
			}
		}
		public unsafe double GradeOut
		{
			get
			{
				var retval = CyvivikCvDbVAlignmentParabola.GetGradeOut(GetImpObj());
				GC.KeepAlive(this);
				return retval;
			}
		}
	}
}
