/*
 * Wraps a native cursor-menu item list pointer so managed code can pass it around. GetImpObj
 * reinterprets the stored handle as the native type. The empty DeleteUnmanagedObject means this
 * wrapper never frees the native list.
 */
using System;
using Teigha.Runtime;
using Seltevel.ApplicationServices;


namespace Seltevel.Quad
{
    public class QuadItems : DisposableWrapper
{
	private protected unsafe QuadItems(IntPtr unmanagedPointer, Boolean autoDelete)
	:   base(unmanagedPointer, autoDelete)         {}
	internal  unsafe AcEdQuadItems* GetImpObj()
    {
        IntPtr tmp = base.UnmanagedObject;
		AcEdQuadItems * result;
		// DNT: GetImplementationObject
        result = (AcEdQuadItems *)tmp.ToPointer();
        GC.KeepAlive(this);
        return result;
    }
	protected sealed override void DeleteUnmanagedObject()     {}
    private unsafe AcEdQuadItems *acEdQuadItems;
    }
}
