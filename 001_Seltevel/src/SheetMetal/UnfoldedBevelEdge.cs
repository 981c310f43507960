/*
 * Owns one native unfolded bevel edge. IsNull and SetNull call native routines through GetImpObj,
 * and DeleteUnmanagedObject releases the object because the constructor passes autoDelete: true.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.SheetMetal;

public class UnfoldedBevelEdge : Teigha.Runtime.DisposableWrapper
{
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
			bool result = Module1.acqa((CyvivikSmUnfoldedBevelEdge*)GetImpObj());
			GC.KeepAlive((object?)this);
			return result;
		}
	}

	/// <summary>
	/// Unlike the feature setters, this native call returns nothing that goes through CheckErrStat.
	/// </summary>
	public unsafe void SetNull()
	{
		Module1.acpz((CyvivikSmUnfoldedBevelEdge*)GetImpObj());
		GC.KeepAlive((object?)this);
	}

	/// <summary>
	/// Runs the native routine on the object before freeing its memory, and skips both steps when
	/// the handle is null.
	/// </summary>
	protected sealed override unsafe void DeleteUnmanagedObject()
	{
		CyvivikUnfoldedBevelEdgeImp* ptr = GetImpObj();
		if (ptr != null)
		{
			Module1.acqc((CyvivikSmUnfoldedBevelEdge*)ptr);
			Module1.delete((void*)ptr, 16uL);
		}
		GC.KeepAlive((object?)this);
	}

	internal unsafe UnfoldedBevelEdge(IntPtr unmanagedObject)
		: base(unmanagedObject, autoDelete: true)
	{
	}

	internal unsafe CyvivikUnfoldedBevelEdgeImp* GetImpObj()
	{
		void* ptr = ((IntPtr)((DisposableWrapper)this).UnmanagedObject).ToPointer();
		GC.KeepAlive((object?)this);
		return (CyvivikUnfoldedBevelEdgeImp*)ptr;
	}
}
