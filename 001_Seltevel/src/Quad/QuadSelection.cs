/*
 * Wraps a native cursor-menu selection pointer for managed code. GetImpObj reinterprets the base
 * handle as the native selection type. Because DeleteUnmanagedObject is empty, disposing the
 * wrapper leaves the native selection in place.
 */
using System;
using Teigha.Runtime;
using Seltevel.ApplicationServices;


namespace Seltevel.Quad
{
    public class QuadSelection : DisposableWrapper
{
	private protected unsafe QuadSelection(IntPtr unmanagedPointer, Boolean autoDelete)
	:   base(unmanagedPointer, autoDelete)         {}
	protected sealed override void DeleteUnmanagedObject()     {}
    internal unsafe AcEdQuadSelection * GetImpObj()
    {
        IntPtr tmp = base.UnmanagedObject;
		AcEdQuadSelection * result;
		// DNT: GetImplementationObject
        result = (AcEdQuadSelection *)tmp.ToPointer();
        GC.KeepAlive(this);
        return result;
    }
    private unsafe AcEdQuadSelection * acQuadSelection;
    }
}
