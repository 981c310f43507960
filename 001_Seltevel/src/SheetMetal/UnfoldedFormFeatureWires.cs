/*
 * Owns one native set of unfolded form feature wires. IsNull and SetNull call native routines
 * through GetImpObj. DeleteUnmanagedObject releases the object, since the constructor passes
 * autoDelete: true.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.SheetMetal;

public class UnfoldedFormFeatureWires : Teigha.Runtime.DisposableWrapper
{
	/// <summary>
	/// Has the same members and numbers as the enum of this name in UnfoldedBevelEdge.
	/// </summary>
	public enum UnfoldedBevelSense
	{
		NoSense = 0,
		Forward = 1,
		Reversed = 2
	}

	public unsafe bool IsNull
	{
		get
		{
			bool result = Module1.acqh((CyvivikSmUnfoldedFormFeatureWires*)GetImpObj());
			GC.KeepAlive((object?)this);
			return result;
		}
	}

	public unsafe void SetNull()
	{
		Module1.acqg((CyvivikSmUnfoldedFormFeatureWires*)GetImpObj());
		GC.KeepAlive((object?)this);
	}

	/// <summary>
	/// Calls the native routine on the object before freeing it, because freeing first would leave
	/// a dangling pointer; a null handle skips both steps.
	/// </summary>
	protected sealed override unsafe void DeleteUnmanagedObject()
	{
		CyvivikUnfoldedFormFeatureWiresImp* ptr = GetImpObj();
		if (ptr != null)
		{
			Module1.acqj((CyvivikSmUnfoldedFormFeatureWires*)ptr);
			Module1.delete((void*)ptr, 16uL);
		}
		GC.KeepAlive((object?)this);
	}

	internal unsafe UnfoldedFormFeatureWires(IntPtr unmanagedObject)
		: base(unmanagedObject, autoDelete: true)
	{
	}

	internal unsafe CyvivikUnfoldedFormFeatureWiresImp* GetImpObj()
	{
		void* ptr = ((IntPtr)((DisposableWrapper)this).UnmanagedObject).ToPointer();
		GC.KeepAlive((object?)this);
		return (CyvivikUnfoldedFormFeatureWiresImp*)ptr;
	}
}
