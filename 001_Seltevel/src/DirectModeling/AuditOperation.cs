/*
 * Managed handle for a native audit operation that exposes just the typed native pointer.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.DirectModeling
{
	public class AuditOperation : DisposableWrapper
	{
		internal unsafe AuditOperationImpl* GetImpObj()
		{
			IntPtr intPtr = base.UnmanagedObject;
			void* ptr = intPtr.ToPointer();
			GC.KeepAlive(this);
			return (AuditOperationImpl*)ptr;
		}

	}
}
