/*
 * Wraps a native quad item registry in a DisposableWrapper that only derived types in this
 * assembly can construct. Its sealed DeleteUnmanagedObject has an empty body, and GetImpObj
 * reinterprets the base UnmanagedObject as the registry pointer.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.Core;
using Teigha.Geometry;
using Teigha.DatabaseServices;

namespace Seltevel.Quad
{
	public class QuadItemRegistry : DisposableWrapper
	{
		private unsafe AcEdQuadItemRegistry* pQuadItemRegistry;

		protected sealed override unsafe void DeleteUnmanagedObject()
		{

		}

		internal unsafe AcEdQuadItemRegistry* GetImpObj()
		{
			IntPtr unmanagedObject = base.UnmanagedObject;
			void* ptr = unmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (AcEdQuadItemRegistry*)ptr;
		}

		private protected QuadItemRegistry(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{

		}
	}
}
