/*
 * Exposes one label style component to managed code: whether it is visible, which anchor index it
 * uses, and which anchor point it attaches to. Getters return native values, while setters send
 * the value and hand the native status to CheckErrStat. AnchorPoint converts between the managed
 * LabelAnchor and the native enum of the same name by a plain cast.
 */
using System;
using System.Runtime.InteropServices;
using Seltevel.Runtime;
using Teigha.Runtime;
using Teigha.Colors;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Trx = Seltevel.Runtime;
namespace Seltevel.Civil
{
[Teigha.Runtime.WrapperAttribute("WelsaviaCvDbLabelStyleComponent")]
public class LabelStyleComponent : CivilSubObjectBase
{
	internal unsafe CivilLabelStyleComponentImp *GetImpObj()
	{
		IntPtr ptr = this.UnmanagedObject;
		OdRxObject *returnValue = (OdRxObject *)ptr.ToPointer();
		return((CivilLabelStyleComponentImp *)Module1.yci(returnValue, true));
	}
	
	/// <summary>Creates an instance of the managed wrapper class
	/// for the native object with address unmanagedPointer.</summary>
	/// 
	/// <param name="unmanagedPointer">A System.IntPtr representing the address of the native object.</param>
	/// <param name="autoDelete">Indicates whether the instance can be destroyed from the managed environment.</param>
	
	
	protected internal LabelStyleComponent(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
	{
	}
	
	#region Methods
	
	#endregion
	#region Properties
	
	public unsafe bool IsVisible
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			bool returnValue;
			returnValue = Module1.aanr(((CyvivikCvDbLabelStyleComponent *)this.GetImpObj()));
			GC.KeepAlive(this);
			return(returnValue);
		}
		
		[param: MarshalAs(UnmanagedType.U1)] set
		{
			Trx.CyvivikInterop.CheckErrStat(Module1.aanq(((CyvivikCvDbLabelStyleComponent *)this.GetImpObj()), value));
			GC.KeepAlive(this);
		}
		
		
	}
	
	public unsafe int AnchorIndex
	{
		get
		{
			int returnValue;
			returnValue = Module1.aann(((CyvivikCvDbLabelStyleComponent *)this.GetImpObj()));
			GC.KeepAlive(this);
			return(returnValue);
		}
		
		 set
		{
			// The index is a signed int passed unchecked. Negative or out-of-range values reach
			// the native side, and CheckErrStat handles whatever status comes back.
			Trx.CyvivikInterop.CheckErrStat(Module1.aanm(((CyvivikCvDbLabelStyleComponent *)this.GetImpObj()), value));
			GC.KeepAlive(this);
		}
		
		
	}
	
	public unsafe LabelAnchor AnchorPoint
	{
		get
		{
			CyvivikCvDbLabelStyleComponent.LabelAnchor returnValue;
			returnValue = Module1.aanl(((CyvivikCvDbLabelStyleComponent *)this.GetImpObj()));
			GC.KeepAlive(this);
			// The cast keeps the numeric value, so each managed LabelAnchor member is correct only
			// if it matches its native counterpart's value. For example, native value 2 comes back
			// as whichever managed member has value 2.
			return((LabelAnchor)returnValue);
		}
		
		 set
		{
			// Converted the other way by the same numeric cast. An undefined managed value is not
			// rejected here but is sent to native code as its raw number.
			Trx.CyvivikInterop.CheckErrStat(Module1.aank(((CyvivikCvDbLabelStyleComponent *)this.GetImpObj()), ((CyvivikCvDbLabelStyleComponent.LabelAnchor)value)));
			GC.KeepAlive(this);
		}
		
		
	}
	#endregion
}

}
