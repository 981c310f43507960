/*
 * Wraps a vertical alignment PVI element that adds nothing beyond AlignmentVerticalElement except
 * GetImpObj, which resolves its native implementation from the stored unmanaged pointer.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Seltevel.Civil
{
	[Wrapper("CivilDbVAlignmentPVI")]
	public class AlignmentVerticalPVI : AlignmentVerticalElement
	{
		internal unsafe CivilAlignmentVerticalPVIImp* GetImpObj() => (CivilAlignmentVerticalPVIImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);

		protected internal AlignmentVerticalPVI(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}
}
