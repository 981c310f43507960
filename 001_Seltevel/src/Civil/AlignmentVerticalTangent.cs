/*
 * Wraps a vertical alignment tangent that adds no members. Its Length comes from
 * AlignmentVerticalCurve, and GetImpObj resolves the native tangent implementation from the stored
 * pointer.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Seltevel.Civil
{
	[Wrapper("CivilDbVAlignmentTangent")]
	public class AlignmentVerticalTangent : AlignmentVerticalCurve
	{
		internal unsafe CivilAlignmentVerticalTangentImp* GetImpObj() => (CivilAlignmentVerticalTangentImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);

		protected internal AlignmentVerticalTangent(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}
}
