/*
 * Each property reads or writes one value on the native profile view with a single native call. It
 * resolves the native pointer anew through GetImpObj on every access, and keeps the wrapper alive
 * until that call returns. Setters raise InvalidOperationException when the native side reports
 * failure.
 */
using System;
using Teigha.Runtime;


namespace Seltevel.Civil;

[Wrapper("CivilDbView")] 
public unsafe class AlignmentView : CivilEntityBase
{
    #region Constructors

    /// <summary>
    /// Nothing is cached, so every property access sends UnmanagedObject through GetImpObj again.
    /// </summary>
    internal CyvivikCvDbView* __UnmanagedObjectPtr => (CyvivikCvDbView*)GetImpObj();
	
	/// <summary>
	/// Passes the raw UnmanagedObject pointer, with true, to Module1.yci and casts the result.
	/// __UnmanagedObjectPtr and every property depend on this.
	/// </summary>
	internal CivilAlignmentViewImp* GetImpObj()
	{
		return (CivilAlignmentViewImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);
	}
	
    protected internal AlignmentView(nint unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }

    #endregion

    #region Properties

    /// <summary>
    /// Read-only, because no native setter is wrapped for the graph count.
    /// </summary>
    public uint GraphCount
    {
        get
        {
            var ret_val = Module1.zyy(__UnmanagedObjectPtr);
		    // Keeps this wrapper reachable until the native read has returned, so it is not
		    // collected while the raw pointer is in use.
		    GC.KeepAlive(this);
		    return ret_val;
        }
    }
    
    public double BaseElevation
    {
        get
        {
            var ret_val = Module1.zys(__UnmanagedObjectPtr);
		    GC.KeepAlive(this);
		    return ret_val;
        }
        set
        {
        	// A false result from the native setter is reported as an exception, so a rejected
        	// value is never silently ignored.
        	if (!Module1.zyr(__UnmanagedObjectPtr, value))
        	    throw new InvalidOperationException();
		    GC.KeepAlive(this);
		}
    }
    
    public double HorizontalScale
    {
        get
        {
            var ret_val = Module1.zyq(__UnmanagedObjectPtr);
		    GC.KeepAlive(this);
		    return ret_val;
        }
        set
        {
        	if (!Module1.zyp(__UnmanagedObjectPtr, value))
        	    throw new InvalidOperationException();
		    GC.KeepAlive(this);
		}
    }
    
    public double VerticalScale
    {
        get
        {
            var ret_val = Module1.zyo(__UnmanagedObjectPtr);
		    GC.KeepAlive(this);
		    return ret_val;
        }
        set
        {
        	if (!Module1.zyn(__UnmanagedObjectPtr, value))
        	    throw new InvalidOperationException();
		    GC.KeepAlive(this);
		}
    }
    
    public double Length
    {
        get
        {
            var ret_val = Module1.zym(__UnmanagedObjectPtr);
		    GC.KeepAlive(this);
		    return ret_val;
        }
        set
        {
        	if (!Module1.zyl(__UnmanagedObjectPtr, value))
        	    throw new InvalidOperationException();
		    GC.KeepAlive(this);
		}
    }
    
    public double Height
    {
        get
        {
            var ret_val = Module1.zyk(__UnmanagedObjectPtr);
		    GC.KeepAlive(this);
		    return ret_val;
        }
        set
        {
        	if (!Module1.zyj(__UnmanagedObjectPtr, value))
        	    throw new InvalidOperationException();
		    GC.KeepAlive(this);
		}
    }

    #endregion
}
