/*
 * Defines the abstract reactor that a plugin subclasses to supply cursor-menu items, either for a
 * plain item list or for a selection, and to report its identifier and display name. The
 * constructor caches the native implementation pointer taken from the base wrapper's handle. If
 * that step throws, the half-built wrapper is disposed before the exception leaves the
 * constructor.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Seltevel.ApplicationServices;


namespace Seltevel.Quad
{
    public abstract class QuadReactor : DisposableWrapper
{
    [return: MarshalAs(UnmanagedType.U1)]
    public abstract Boolean   registerQuadItems(QuadItemRegistry quadItemRegistry);
    [return: MarshalAs(UnmanagedType.U1)]
    public abstract Boolean   appendQuadItems(QuadItems quadItems);
    [return: MarshalAs(UnmanagedType.U1)]
    public abstract Boolean   appendQuadItems(QuadSelection quadSelection, QuadItems quadItems);

	private protected unsafe QuadReactor(IntPtr unmanagedPointer, Boolean autoDelete)
	:   base(unmanagedPointer, autoDelete)
	{
		bool success = false;
		try
		{
			p_m_AcQuadReactor = GetImpObj();
			success = true;
		}
		finally
		{
			// The success flag stays false only when GetImpObj throws, so a wrapper that
			// constructed normally is never disposed here.
			if (!success)
			{
				// dispose of native reactor
				Dispose(true);
			}
		}	
	}
	protected sealed override void DeleteUnmanagedObject()     {}
    public abstract String GUID();
    public abstract String displayName();
	/// <summary>
	/// The base constructor calls this virtual method, so a subclass override runs before the
	/// subclass's own constructor body and cannot rely on fields that body sets.
	/// </summary>
	protected virtual unsafe QuadReactorImpl * GetImpObj()
    {
        IntPtr tmp = base.UnmanagedObject;
		QuadReactorImpl * result;
		// DNT: GetImplementationObject
        result = (QuadReactorImpl *)tmp.ToPointer();
        GC.KeepAlive(this);
        return result;
    }
    internal static QuadReactor s_m_QuadReactor;
    internal unsafe QuadReactorImpl * p_m_AcQuadReactor;
    }
}
