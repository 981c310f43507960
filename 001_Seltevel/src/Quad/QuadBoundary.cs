/*
 * Wraps a native boundary in a DisposableWrapper that only derived types in this assembly can
 * construct. DeleteUnmanagedObject is sealed and empty, so this class's deletion step does nothing
 * to the native boundary. GetImpObj reinterprets UnmanagedObject as the boundary pointer.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.Core;
using Teigha.Geometry;
using Teigha.DatabaseServices;

namespace Seltevel.Quad
{
	public class QuadBoundary : DisposableWrapper
	{
		private unsafe AcBoundary* p_QuadItemRegistry;

		private protected unsafe AcBoundary* m_pAcBoundary;

		private protected QuadBoundary(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{

		}

		protected sealed unsafe override void DeleteUnmanagedObject()
		{

		}

		internal unsafe AcBoundary* GetImpObj()
		{
			IntPtr unmanagedObject = base.UnmanagedObject;
			void* ptr = unmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (AcBoundary*)ptr;
		}
	}
}
