/*
 * Wraps a native point-referenced entity object so managed code can hold it. It adds no methods or
 * properties of its own and only gives code in the same assembly the typed native pointer.
 */
using System;
using System.Runtime.InteropServices;
using Seltevel.Runtime;
using Teigha.Runtime;
namespace Seltevel.Civil
{
[Teigha.Runtime.WrapperAttribute("WelsaviaCvDbPointReferencedEntity")]
public class PointEntityRef : CivilSubObjectBase
{
	internal unsafe CivilPointEntityRefImp *GetImpObj()
	{
		IntPtr ptr = this.UnmanagedObject;
		OdRxObject *returnValue = (OdRxObject *)ptr.ToPointer();
		// The raw address from UnmanagedObject is passed to CyvivikInterop.yci with true. The
		// pointer it returns is cast to this class's implementation type, not converted or copied.
		return((CivilPointEntityRefImp *)Module1.yci(returnValue, true));
	}
	
	/// <summary>Creates an instance of the managed wrapper class
	/// for the native object with address unmanagedPointer.</summary>
	/// 
	/// <param name="unmanagedPointer">A System.IntPtr representing the address of the native object.</param>
	/// <param name="autoDelete">Indicates whether the instance can be destroyed from the managed environment.</param>
	
	
	protected internal PointEntityRef(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
	{
	}
	
	#region Methods
	
	
	#endregion
}

}
