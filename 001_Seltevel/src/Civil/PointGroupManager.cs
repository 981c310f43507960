/*
 * Exposes the native point group manager to managed code: a call that updates point groups, and
 * the next point number to assign. Both go straight to CyvivikInterop through GetImpObj, with
 * GC.KeepAlive keeping the wrapper reachable until each native call has returned.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Trx = Seltevel.Runtime;
using Seltevel.Runtime;
namespace Seltevel.Civil
{
[Teigha.Runtime.WrapperAttribute("WelsaviaCvDbPointGroupManager")]
public class PointGroupManager : CivilObjectManager
{
	internal unsafe CivilPointGroupManagerImp *GetImpObj()
	{
		IntPtr ptr = this.UnmanagedObject;
		OdRxObject *returnValue = (OdRxObject *)ptr.ToPointer();
		return((CivilPointGroupManagerImp *)Module1.yci(returnValue, true));
	}
	
	/// <summary>Creates an instance of the managed wrapper class
	/// for the native object with address unmanagedPointer.</summary>
	/// 
	/// <param name="unmanagedPointer">A System.IntPtr representing the address of the native object.</param>
	/// <param name="autoDelete">Indicates whether the instance can be destroyed from the managed environment.</param>
	
	
	protected internal PointGroupManager(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
	{
	}
	
	#region Methods
	public unsafe uint UpdateCivilPointGroups()
	{
		uint returnValue;
		// The native uint result is returned unchanged. This wrapper gives it no meaning of its
		// own and never throws.
		returnValue = Module1.aahp(((CyvivikCvDbPointGroupManager *)this.GetImpObj()));
		GC.KeepAlive(this);
		return(returnValue);
	}
	
	#endregion
	#region Properties
	
	public unsafe uint NextPointNumber
	{
		get
		{
			uint returnValue;
			returnValue = Module1.aaho(((CyvivikCvDbPointGroupManager *)this.GetImpObj()));
			GC.KeepAlive(this);
			return(returnValue);
		}
		
		 set
		{
			// A false native result becomes InvalidOperationException. No range check is made
			// here, so any uint, including zero, reaches the native side.
			if (!Module1.aahn(((CyvivikCvDbPointGroupManager *)this.GetImpObj()), value))
			{
				throw new System.InvalidOperationException();
			}
			GC.KeepAlive(this);
		}
		
		
	}
	
	#endregion
}

}
