/*
 * Wraps a native alignment object; Length passes the pointer from GetImpObj to a DataLink call and
 * returns the resulting double.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.Civil
{
	[Wrapper("BsysCvDb3dAlignment")]
	public class Alignment3d : CivilCurveBase
	{
		internal unsafe CivilAlignment3dImp* GetImpObj()
		{
			IntPtr unmanagedObject = this.UnmanagedObject;
			return (CivilAlignment3dImp*)Module1.yci((OdRxObject*)(void*)unmanagedObject, true);
		}

		public unsafe double Length
		{
			get
			{
				double result = Module1.zoq((CyvivikCvDb3dAlignment*)(void*)GetImpObj());
				// Keeps this wrapper alive until the native call ends, so finalization cannot
				// release the unmanaged object mid-call.
				GC.KeepAlive(this);
				return result;
			}
		}

		protected internal Alignment3d(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}
}
