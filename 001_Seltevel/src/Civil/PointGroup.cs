/*
 * Exposes a native point group to managed code: membership tests, the point count, the include and
 * exclude filter texts, an editability flag and update handling. The filter texts cover numbers,
 * elevations, raw and full descriptions, names, and user attribute keys and values. Each member
 * gets the native pointer through GetImpObj, makes one CyvivikInterop call and keeps the wrapper
 * alive until it returns. The filter texts are read-only, and an empty or missing text is returned
 * as null. UpdateNeeded and Update both reach the native group directly; the code does not link
 * them, so callers decide when to update.
 */
using System;
using System.Runtime.InteropServices;
using Seltevel.Runtime;
using Teigha.Runtime;
namespace Seltevel.Civil
{
[Teigha.Runtime.WrapperAttribute("WelsaviaCvDbPointGroup")]
public class PointGroup : CivilObjectBase
{
	internal unsafe CivilPointGroupImp *GetImpObj()
	{
		IntPtr ptr = this.UnmanagedObject;
		OdRxObject *returnValue = (OdRxObject *)ptr.ToPointer();
		return((CivilPointGroupImp *)Module1.yci(returnValue, true));
	}
	
	/// <summary>Creates an instance of the managed wrapper class
	/// for the native object with address unmanagedPointer.</summary>
	/// 
	/// <param name="unmanagedPointer">A System.IntPtr representing the address of the native object.</param>
	/// <param name="autoDelete">Indicates whether the instance can be destroyed from the managed environment.</param>
	
	
	protected internal PointGroup(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
	{
	}
	
	#region Methods
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool HasPoint(uint pointNumber)
	{
		bool returnValue;
		// The number is passed unchecked. A number with no matching point yields whatever the
		// native call answers; no exception is raised here.
		returnValue = Module1.aahj(((CyvivikCvDbPointGroup *)this.GetImpObj()), pointNumber);
		GC.KeepAlive(this);
		return(returnValue);
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool CanContainPoint(Point point)
	{
		bool returnValue;
		CivilPointGroupImp *__impobj1 = this.GetImpObj();
		// point is dereferenced before any native call, so a null point throws
		// NullReferenceException. Both pointers are then reinterpreted as their native types for
		// the call.
		CivilPointImp *__impobj2 = point.GetImpObj();
		returnValue = Module1.aahi(((CyvivikCvDbPointGroup *)__impobj1), ((CyvivikCvDbPoint *)__impobj2));
		GC.KeepAlive(this);
		return(returnValue);
	}
	
	/// <summary>
	/// Returns the native bool as is. Failure is not turned into an exception, unlike the setters
	/// in the point and manager wrappers.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool Update()
	{
		bool returnValue;
		returnValue = Module1.aahh(((CyvivikCvDbPointGroup *)this.GetImpObj()));
		GC.KeepAlive(this);
		return(returnValue);
	}
	
	#endregion
	#region Properties
	
	/// <summary>
	/// Read-only count taken from the native group. It is a uint, so it is never negative.
	/// </summary>
	public unsafe uint PointCount
	{
		get
		{
			uint returnValue;
			returnValue = Module1.aahg(((CyvivikCvDbPointGroup *)this.GetImpObj()));
			GC.KeepAlive(this);
			return(returnValue);
		}
		
		
	}
	
	/// <summary>
	/// Only reports the flag. This class exposes no setters, so nothing here acts on it.
	/// </summary>
	public unsafe bool IsEditable
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			bool returnValue;
			returnValue = Module1.aahe(((CyvivikCvDbPointGroup *)this.GetImpObj()));
			GC.KeepAlive(this);
			return(returnValue);
		}
		
		
	}
	
	public unsafe string IncludeNumbers
	{
		get
		{
			// A null character pointer gives an empty string from new string. Both that and a real
			// empty filter are returned as null, so an unset filter reads as null.
			string returnValue = new string(Module1.aahd(((CyvivikCvDbPointGroup *)this.GetImpObj())));
			if (string.IsNullOrEmpty(returnValue))
			{
				GC.KeepAlive(this);
				return(null);
			}
			return(returnValue);
		}
		
		
	}
	
	/// <summary>
	/// This and every other Include/Exclude property is a separate uncached native call, so reading
	/// all fourteen filters makes fourteen calls.
	/// </summary>
	public unsafe string ExcludeNumbers
	{
		get
		{
			string returnValue = new string(Module1.aahb(((CyvivikCvDbPointGroup *)this.GetImpObj())));
			if (string.IsNullOrEmpty(returnValue))
			{
				GC.KeepAlive(this);
				return(null);
			}
			return(returnValue);
		}
		
		
	}
	
	/// <summary>
	/// The elevation filters come back as text, not numbers; any parsing is left to the caller.
	/// </summary>
	public unsafe string IncludeElevations
	{
		get
		{
			string returnValue = new string(Module1.aagz(((CyvivikCvDbPointGroup *)this.GetImpObj())));
			if (string.IsNullOrEmpty(returnValue))
			{
				GC.KeepAlive(this);
				return(null);
			}
			return(returnValue);
		}
		
		
	}
	
	public unsafe string ExcludeElevations
	{
		get
		{
			string returnValue = new string(Module1.aagx(((CyvivikCvDbPointGroup *)this.GetImpObj())));
			if (string.IsNullOrEmpty(returnValue))
			{
				GC.KeepAlive(this);
				return(null);
			}
			return(returnValue);
		}
		
		
	}
	
	public unsafe string IncludeRawDescriptions
	{
		get
		{
			string returnValue = new string(Module1.aagv(((CyvivikCvDbPointGroup *)this.GetImpObj())));
			if (string.IsNullOrEmpty(returnValue))
			{
				GC.KeepAlive(this);
				return(null);
			}
			return(returnValue);
		}
		
		
	}
	
	public unsafe string ExcludeRawDescriptions
	{
		get
		{
			string returnValue = new string(Module1.aagt(((CyvivikCvDbPointGroup *)this.GetImpObj())));
			if (string.IsNullOrEmpty(returnValue))
			{
				GC.KeepAlive(this);
				return(null);
			}
			return(returnValue);
		}
		
		
	}
	
	public unsafe string IncludeFullDescriptions
	{
		get
		{
			string returnValue = new string(Module1.aagr(((CyvivikCvDbPointGroup *)this.GetImpObj())));
			if (string.IsNullOrEmpty(returnValue))
			{
				GC.KeepAlive(this);
				return(null);
			}
			return(returnValue);
		}
		
		
	}
	
	public unsafe string ExcludeFullDescriptions
	{
		get
		{
			string returnValue = new string(Module1.aagp(((CyvivikCvDbPointGroup *)this.GetImpObj())));
			if (string.IsNullOrEmpty(returnValue))
			{
				GC.KeepAlive(this);
				return(null);
			}
			return(returnValue);
		}
		
		
	}
	
	public unsafe string IncludeNames
	{
		get
		{
			string returnValue = new string(Module1.aagn(((CyvivikCvDbPointGroup *)this.GetImpObj())));
			if (string.IsNullOrEmpty(returnValue))
			{
				GC.KeepAlive(this);
				return(null);
			}
			return(returnValue);
		}
		
		
	}
	
	public unsafe string ExcludeNames
	{
		get
		{
			string returnValue = new string(Module1.aagl(((CyvivikCvDbPointGroup *)this.GetImpObj())));
			if (string.IsNullOrEmpty(returnValue))
			{
				GC.KeepAlive(this);
				return(null);
			}
			return(returnValue);
		}
		
		
	}
	
	/// <summary>
	/// Key and value filters are separate strings read by separate calls, so pairing a key filter
	/// with its value filter is up to the caller.
	/// </summary>
	public unsafe string IncludeUserAttributesKeys
	{
		get
		{
			string returnValue = new string(Module1.aagj(((CyvivikCvDbPointGroup *)this.GetImpObj())));
			if (string.IsNullOrEmpty(returnValue))
			{
				GC.KeepAlive(this);
				return(null);
			}
			return(returnValue);
		}
		
		
	}
	
	public unsafe string ExcludeUserAttributesKeys
	{
		get
		{
			string returnValue = new string(Module1.aagh(((CyvivikCvDbPointGroup *)this.GetImpObj())));
			if (string.IsNullOrEmpty(returnValue))
			{
				GC.KeepAlive(this);
				return(null);
			}
			return(returnValue);
		}
		
		
	}
	
	public unsafe string IncludeUserAttributesValues
	{
		get
		{
			string returnValue = new string(Module1.aagf(((CyvivikCvDbPointGroup *)this.GetImpObj())));
			if (string.IsNullOrEmpty(returnValue))
			{
				GC.KeepAlive(this);
				return(null);
			}
			return(returnValue);
		}
		
		
	}
	
	public unsafe string ExcludeUserAttributesValues
	{
		get
		{
			string returnValue = new string(Module1.aagd(((CyvivikCvDbPointGroup *)this.GetImpObj())));
			if (string.IsNullOrEmpty(returnValue))
			{
				GC.KeepAlive(this);
				return(null);
			}
			return(returnValue);
		}
		
		
	}
	
	/// <summary>
	/// Read-only flag from the native group. Nothing in this class calls Update when it is true.
	/// </summary>
	public unsafe bool UpdateNeeded
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			bool returnValue;
			returnValue = Module1.aagb(((CyvivikCvDbPointGroup *)this.GetImpObj()));
			GC.KeepAlive(this);
			return(returnValue);
		}
		
		
	}
	
	#endregion
}

}
