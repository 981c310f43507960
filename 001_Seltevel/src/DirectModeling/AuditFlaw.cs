/*
 * Managed handle for a native audit flaw; GetImpObj only recasts the base wrapper's pointer.
 */
using System;
using Acad;
using Seltevel.Runtime;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Seltevel.DirectModeling
{
	public class AuditFlaw : DisposableWrapper
	{
		internal unsafe AuditFlawImpl* GetImpObj()
		{
			IntPtr intPtr = base.UnmanagedObject;
			void* ptr = intPtr.ToPointer();
			GC.KeepAlive(this);
			return (AuditFlawImpl*)ptr;
		}
	}
}
