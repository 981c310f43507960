/*
 * Reads the V-die width type and sets the V-die width of a native zero bend feature. Both go
 * through Module1 routines on the pointer from GetImpObj, and GC.KeepAlive follows each call.
 */
using System;
using Seltevel.Runtime;
using Teigha.Runtime;

namespace Seltevel.SheetMetal;

public partial class ZeroBendFeature : Feature
{
	/// <summary>
	/// Bit flags over edges: InternalEdges | ExternalEdges is 3.
	/// </summary>
	[Flags]
	public enum EntityType
	{
		NoEdges = 0,
		InternalEdges = 1,
		ExternalEdges = 2
	}

	public unsafe BendFeature.WidthType VDieWidthType
	{
		get
		{
			// The native value is typed as the bend feature's EBendVDieWidthType and cast by
			// number to BendFeature.WidthType, so the two enums must keep matching numbers.
			CyvivikSmBendFeature.EBendVDieWidthType widthType = Module1.acme((CyvivikSmZeroBendFeature*)GetImpObj());
			GC.KeepAlive((object?)this);
			return (BendFeature.WidthType)widthType;
		}
	}

	public unsafe double VDieWidth
	{
		// Only the width can be set here; its type has just a getter.
		set
		{
			CyvivikInterop.CheckErrStat(Module1.acmc((CyvivikSmZeroBendFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public static ZeroBendFeature Cast(Feature other)
	{
		return new ZeroBendFeature(other);
	}

	internal unsafe CyvivikZeroBendFeatureImp* GetImpObj()
	{
		void* ptr = ((IntPtr)((DisposableWrapper)this).UnmanagedObject).ToPointer();
		GC.KeepAlive((object?)this);
		return (CyvivikZeroBendFeatureImp*)ptr;
	}
}
