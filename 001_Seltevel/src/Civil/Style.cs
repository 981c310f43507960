/*
 * Wraps a native style object for managed code and offers nothing beyond the typed native pointer.
 * It declares no methods or properties of its own, so every public member comes from
 * CivilObjectBase.
 */
using System;
using System.Runtime.InteropServices;
using Seltevel.Runtime;
using Teigha.Runtime;
namespace Seltevel.Civil
{
[Teigha.Runtime.WrapperAttribute("WelsaviaCvDbStyle")]
public class Style : CivilObjectBase
{
	internal unsafe CivilStyleImp *GetImpObj()
	{
		IntPtr ptr = this.UnmanagedObject;
		OdRxObject *returnValue = (OdRxObject *)ptr.ToPointer();
		// Internal, so only code in this assembly can reach the native style. The returned pointer
		// is cast, not converted or copied.
		return((CivilStyleImp *)Module1.yci(returnValue, true));
	}
	
	/// <summary>Creates an instance of the managed wrapper class
	/// for the native object with address unmanagedPointer.</summary>
	/// 
	/// <param name="unmanagedPointer">A System.IntPtr representing the address of the native object.</param>
	/// <param name="autoDelete">Indicates whether the instance can be destroyed from the managed environment.</param>
	
	
	protected internal Style(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
	{
	}
	
	#region Methods
	
	#endregion
	#region Properties
	#endregion
}
}
