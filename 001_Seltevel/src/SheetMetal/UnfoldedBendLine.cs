/*
 * Owns one native unfolded bend line. IsNull and SetNull call native routines on it, and
 * DeleteUnmanagedObject releases it when the wrapper lets go.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.SheetMetal;

public class UnfoldedBendLine : Teigha.Runtime.DisposableWrapper
{
	public enum BendLineType
	{
		NoBend = -1,
		Bend = 0,
		LoftedBend = 1,
		Hem = 2,
		AnalyticalLoftedBend = 3
	}

	public unsafe bool IsNull
	{
		get
		{
			bool result = Module1.acpn((CyvivikSmUnfoldedBendLine*)GetImpObj());
			GC.KeepAlive((object?)this);
			return result;
		}
	}

	public unsafe void SetNull()
	{
		Module1.acpm((CyvivikSmUnfoldedBendLine*)GetImpObj());
		GC.KeepAlive((object?)this);
	}

	/// <summary>
	/// Calls the native routine on the object first and frees the memory only after it, since the
	/// pointer dangles once freed. A null handle skips both steps.
	/// </summary>
	protected sealed override unsafe void DeleteUnmanagedObject()
	{
		CyvivikUnfoldedBendLineImp* ptr = GetImpObj();
		if (ptr != null)
		{
			Module1.acpp((CyvivikSmUnfoldedBendLine*)ptr);
			Module1.delete((void*)ptr, 16uL);
		}
		GC.KeepAlive((object?)this);
	}

	/// <summary>
	/// autoDelete: true gives this wrapper ownership, so DeleteUnmanagedObject is what releases the
	/// native object.
	/// </summary>
	internal unsafe UnfoldedBendLine(IntPtr unmanagedPointer)
		: base(unmanagedPointer, autoDelete: true)
	{
	}

	internal unsafe CyvivikUnfoldedBendLineImp* GetImpObj()
	{
		void* ptr = ((IntPtr)((DisposableWrapper)this).UnmanagedObject).ToPointer();
		GC.KeepAlive((object?)this);
		return (CyvivikUnfoldedBendLineImp*)ptr;
	}
}
