/*
 * Exposes a native survey point to managed code: its number, easting, northing, elevation, raw and
 * full descriptions, symbol and label rotation, and the label pin and drag flags. Every member
 * gets the native pointer through GetImpObj, makes one CyvivikInterop call, then calls
 * GC.KeepAlive. Setters and ResetLabel turn a false native result into InvalidOperationException,
 * while Update hands its bool back to the caller. Nothing is cached on the managed side, so each
 * read goes to the native object again.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.Colors;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Trx = Seltevel.Runtime;
using Seltevel.Runtime;
namespace Seltevel.Civil
{
[Teigha.Runtime.WrapperAttribute("WelsaviaCvDbPoint")]
public class Point : CivilEntityBase
{
	internal unsafe CivilPointImp *GetImpObj()
	{
		IntPtr ptr = this.UnmanagedObject;
		OdRxObject *returnValue = (OdRxObject *)ptr.ToPointer();
		return((CivilPointImp *)Module1.yci(returnValue, true));
	}
	
	/// <summary>Creates an instance of the managed wrapper class
	/// for the native object with address unmanagedPointer.</summary>
	/// 
	/// <param name="unmanagedPointer">A System.IntPtr representing the address of the native object.</param>
	/// <param name="autoDelete">Indicates whether the instance can be destroyed from the managed environment.</param>
	
	
	protected internal Point(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
	{
	}
	
	#region Methods
	public unsafe void ResetLabel()
	{
		// The native call reports success as a bool. False becomes an InvalidOperationException
		// with no message, so the caller cannot tell why the reset failed.
		if (!Module1.aaft(((CyvivikCvDbPoint *)this.GetImpObj())))
		{
			throw new System.InvalidOperationException();
		}
		
		// Placed after the native call so the garbage collector cannot treat the wrapper as dead
		// while native code still uses its pointer.
		GC.KeepAlive(this);
	}
	
	/// <summary>
	/// U1 marshals the result as a single byte. Unlike the setters, a false result is returned
	/// rather than thrown.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool Update()
	{
		bool returnValue;
		returnValue = Module1.aafs(((CyvivikCvDbPoint *)this.GetImpObj()));
		GC.KeepAlive(this);
		return(returnValue);
	}
	
	#endregion
	#region Properties
	
	public unsafe uint PointNumber
	{
		get
		{
			uint returnValue;
			returnValue = Module1.aafr(((CyvivikCvDbPoint *)this.GetImpObj()));
			GC.KeepAlive(this);
			return(returnValue);
		}
		
		 set
		{
			// The number is a uint, so negative values cannot be passed. Any value the native side
			// rejects makes the call return false, and the setter then throws
			// InvalidOperationException.
			if (!Module1.aafq(((CyvivikCvDbPoint *)this.GetImpObj()), value))
			{
				throw new System.InvalidOperationException();
			}
			GC.KeepAlive(this);
		}
		
		
	}
	
	public unsafe string RawDescription
	{
		get
		{
			// new string on a null character pointer gives an empty string, and the check below
			// maps that and a real empty description to null. Callers therefore test for null and
			// never see an empty string.
			string returnValue = new string(Module1.aafp(((CyvivikCvDbPoint *)this.GetImpObj())));
			if (string.IsNullOrEmpty(returnValue))
			{
				GC.KeepAlive(this);
				return(null);
			}
			return(returnValue);
		}
		
		
	}
	
	/// <summary>
	/// Read-only and mapped the same way: a missing full description reads as null.
	/// </summary>
	public unsafe string FullDescription
	{
		get
		{
			string returnValue = new string(Module1.aafn(((CyvivikCvDbPoint *)this.GetImpObj())));
			if (string.IsNullOrEmpty(returnValue))
			{
				GC.KeepAlive(this);
				return(null);
			}
			return(returnValue);
		}
		
		
	}
	
	/// <summary>
	/// Easting, Northing and Elevation are separate native calls. Setting all three takes three
	/// calls, and any one can throw after the earlier ones have already changed the point.
	/// </summary>
	public unsafe double Easting
	{
		get
		{
			double returnValue;
			returnValue = Module1.aafl(((CyvivikCvDbPoint *)this.GetImpObj()));
			GC.KeepAlive(this);
			return(returnValue);
		}
		
		 set
		{
			if (!Module1.aafk(((CyvivikCvDbPoint *)this.GetImpObj()), value))
			{
				throw new System.InvalidOperationException();
			}
			GC.KeepAlive(this);
		}
		
		
	}
	
	public unsafe double Northing
	{
		get
		{
			double returnValue;
			returnValue = Module1.aafj(((CyvivikCvDbPoint *)this.GetImpObj()));
			GC.KeepAlive(this);
			return(returnValue);
		}
		
		 set
		{
			if (!Module1.aafi(((CyvivikCvDbPoint *)this.GetImpObj()), value))
			{
				throw new System.InvalidOperationException();
			}
			GC.KeepAlive(this);
		}
		
		
	}
	
	public unsafe double Elevation
	{
		get
		{
			double returnValue;
			returnValue = Module1.aafh(((CyvivikCvDbPoint *)this.GetImpObj()));
			GC.KeepAlive(this);
			return(returnValue);
		}
		
		 set
		{
			if (!Module1.aafg(((CyvivikCvDbPoint *)this.GetImpObj()), value))
			{
				throw new System.InvalidOperationException();
			}
			GC.KeepAlive(this);
		}
		
		
	}
	
	/// <summary>
	/// Rotation values pass through exactly as given; no unit conversion or angle wrapping happens
	/// in this wrapper.
	/// </summary>
	public unsafe double SymbolRotation
	{
		get
		{
			double returnValue;
			returnValue = Module1.aaez(((CyvivikCvDbPoint *)this.GetImpObj()));
			GC.KeepAlive(this);
			return(returnValue);
		}
		
		 set
		{
			if (!Module1.aaey(((CyvivikCvDbPoint *)this.GetImpObj()), value))
			{
				throw new System.InvalidOperationException();
			}
			GC.KeepAlive(this);
		}
		
		
	}
	
	public unsafe double LabelRotation
	{
		get
		{
			double returnValue;
			returnValue = Module1.aaet(((CyvivikCvDbPoint *)this.GetImpObj()));
			GC.KeepAlive(this);
			return(returnValue);
		}
		
		 set
		{
			if (!Module1.aaes(((CyvivikCvDbPoint *)this.GetImpObj()), value))
			{
				throw new System.InvalidOperationException();
			}
			GC.KeepAlive(this);
		}
		
		
	}
	
	public unsafe bool IsLabelPinned
	{
		// The getter's result and the setter's value are each marshalled as a single byte.
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			bool returnValue;
			returnValue = Module1.aaer(((CyvivikCvDbPoint *)this.GetImpObj()));
			GC.KeepAlive(this);
			return(returnValue);
		}
		
		[param: MarshalAs(UnmanagedType.U1)] set
		{
			if (!Module1.aaeq(((CyvivikCvDbPoint *)this.GetImpObj()), value))
			{
				throw new System.InvalidOperationException();
			}
			GC.KeepAlive(this);
		}
		
		
	}
	
	/// <summary>
	/// Read-only here. There is no setter, so managed code cannot change the dragged state through
	/// this property.
	/// </summary>
	public unsafe bool IsLabelDragged
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			bool returnValue;
			returnValue = Module1.aaep(((CyvivikCvDbPoint *)this.GetImpObj()));
			GC.KeepAlive(this);
			return(returnValue);
		}
		
		
	}
	
	#endregion
}

}
