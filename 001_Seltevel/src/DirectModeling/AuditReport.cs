/*
 * Managed handle for a native audit report; its only member recasts the wrapped native pointer.
 */
using Seltevel.Runtime;
using System;
using Teigha.Runtime;

namespace Seltevel.DirectModeling
{
	public class AuditReport : DisposableWrapper
	{
		internal unsafe AuditReportImpl* GetImpObj()
		{
			IntPtr intPtr = base.UnmanagedObject;
			void* ptr = intPtr.ToPointer();
			GC.KeepAlive(this);
			return (AuditReportImpl*)ptr;
		}
	}
}
