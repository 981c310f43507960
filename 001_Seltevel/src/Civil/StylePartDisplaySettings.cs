/*
 * Exposes one part of a style's display settings to managed code: visibility, linetype scale,
 * lineweight and plot style name type. Getters return the native value directly. Setters hand the
 * native status to Trx.CyvivikInterop.CheckErrStat instead of testing a bool, so failure handling
 * for these settings is decided there rather than in this class. Each call is followed by
 * GC.KeepAlive so the wrapper stays reachable while native code runs.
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
public class StylePartDisplaySettings : CivilSubObjectBase
{
	internal unsafe CivilStylePartDisplaySettingsImp *GetImpObj()
	{
		IntPtr ptr = this.UnmanagedObject;
		OdRxObject *returnValue = (OdRxObject *)ptr.ToPointer();
		return((CivilStylePartDisplaySettingsImp *)Module1.yci(returnValue, true));
	}
	
	/// <summary>Creates an instance of the managed wrapper class
	/// for the native object with address unmanagedPointer.</summary>
	/// 
	/// <param name="unmanagedPointer">A System.IntPtr representing the address of the native object.</param>
	/// <param name="autoDelete">Indicates whether the instance can be destroyed from the managed environment.</param>
	
	
	protected internal StylePartDisplaySettings(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
	{
	}
	
	#region Methods
	
	#endregion
	#region Properties
	
	public unsafe bool Visible
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			bool returnValue;
			returnValue = Module1.aasj(((CyvivikCvDbStylePartDisplaySettings *)this.GetImpObj()));
			GC.KeepAlive(this);
			return(returnValue);
		}
		
		// The parameter attribute sends value to native code as a single byte.
		[param: MarshalAs(UnmanagedType.U1)] set
		{
			Trx.CyvivikInterop.CheckErrStat(Module1.aasi(((CyvivikCvDbStylePartDisplaySettings *)this.GetImpObj()), value));
			GC.KeepAlive(this);
		}
		
		
	}
	
	public unsafe double LineTypeScale
	{
		get
		{
			double returnValue;
			returnValue = Module1.aasb(((CyvivikCvDbStylePartDisplaySettings *)this.GetImpObj()));
			GC.KeepAlive(this);
			return(returnValue);
		}
		
		 set
		{
			// The scale is passed unchecked. Zero or negative values reach the native side, and
			// only the status it returns decides whether they are accepted.
			Trx.CyvivikInterop.CheckErrStat(Module1.aasa(((CyvivikCvDbStylePartDisplaySettings *)this.GetImpObj()), value));
			GC.KeepAlive(this);
		}
		
		
	}
	
	public unsafe Teigha.DatabaseServices.LineWeight LineWeight
	{
		get
		{
			Teigha.DatabaseServices.LineWeight returnValue;
			returnValue = Module1.aarz(((CyvivikCvDbStylePartDisplaySettings *)this.GetImpObj()));
			GC.KeepAlive(this);
			return(returnValue);
		}
		
		 set
		{
			// The LineWeight value goes to the native setter without any conversion, and its
			// status is checked by CheckErrStat.
			Trx.CyvivikInterop.CheckErrStat(Module1.aary(((CyvivikCvDbStylePartDisplaySettings *)this.GetImpObj()), value));
			GC.KeepAlive(this);
		}
		
		
	}
	
	public unsafe Teigha.DatabaseServices.PlotStyleNameType PlotStyleNameType
	{
		get
		{
			Teigha.DatabaseServices.PlotStyleNameType returnValue;
			returnValue = Module1.aarx(((CyvivikCvDbStylePartDisplaySettings *)this.GetImpObj()));
			GC.KeepAlive(this);
			return(returnValue);
		}
		
		 set
		{
			// Handled the same way as LineWeight: the PlotStyleNameType value goes to the native
			// setter unconverted.
			Trx.CyvivikInterop.CheckErrStat(Module1.aarw(((CyvivikCvDbStylePartDisplaySettings *)this.GetImpObj()), value));
			GC.KeepAlive(this);
		}
		
		
	}
	#endregion
}
}
