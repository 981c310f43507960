/*
 * Wraps a horizontal alignment SCS element with no members of its own. Everything comes from
 * AlignmentHorizontalCurve, and GetImpObj resolves its native implementation from the stored
 * unmanaged pointer.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Seltevel.Civil
{
	[Wrapper("CivilDbHAlignmentSCS")]
	public class AlignmentHorizontalSCS : AlignmentHorizontalCurve
	{
		internal unsafe CivilAlignmentHorizontalSCSImp* GetImpObj() => (CivilAlignmentHorizontalSCSImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);

		protected internal AlignmentHorizontalSCS(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}
}
