/*
 * Abstract base for the vertical arc, parabola and tangent wrappers, adding one read-only Length
 * taken from the native curve object.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Seltevel.Civil
{
	[Wrapper("CivilDbVAlignmentCurve")]
	public abstract class AlignmentVerticalCurve : AlignmentVerticalElement
	{
		/// <summary>
		/// Length uses this base version even on subclasses, because the subclasses' same-named
		/// GetImpObj methods hide it rather than override it.
		/// </summary>
		internal unsafe CivilAlignmentVerticalCurveImp* GetImpObj() => (CivilAlignmentVerticalCurveImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);

		protected internal AlignmentVerticalCurve(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
		public unsafe double Length
		{
			get
			{
				var retval = CyvivikCvDbVAlignmentCurve.GetLength(GetImpObj());
				GC.KeepAlive(this);
				return retval;
			}
		}
	}
}
