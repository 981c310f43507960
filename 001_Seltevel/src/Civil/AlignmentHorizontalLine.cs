/*
 * Wraps a horizontal alignment line and exposes only its length parameter. The getter reads it
 * from the native line object, and the setter throws InvalidOperationException when the native
 * call returns false. GC.KeepAlive holds the wrapper until each call completes.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Seltevel.Civil
{
	[Wrapper("CivilDbHAlignmentLine")]
	public class AlignmentHorizontalLine : AlignmentHorizontalCurve
	{
		internal unsafe CivilAlignmentHorizontalLineImp* GetImpObj() => (CivilAlignmentHorizontalLineImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);

		protected internal AlignmentHorizontalLine(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		public unsafe double LengthParam
		{
			get
			{
				var retval = CyvivikCvDbHAlignmentLine.GetLengthParam(GetImpObj());
				GC.KeepAlive(this);
				return retval;
			}
			set
			{
				if (!CyvivikCvDbHAlignmentLine.SetLengthParam(GetImpObj(), value)) {
					throw new InvalidOperationException();
				}
				GC.KeepAlive(this);
			}
		}
	}
}
