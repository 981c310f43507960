/*
 * Sets the radius of a native hem feature, either as an absolute value or as a ratio. Each form
 * goes through its own Module1 routine, whose status goes to CyvivikInterop.CheckErrStat, and
 * GC.KeepAlive keeps this wrapper reachable during each call.
 */
using System;
using Seltevel.Runtime;
using Teigha.Runtime;

namespace Seltevel.SheetMetal;

public partial class HemFeature : Feature
{
	public enum HemType
	{
		NotHem = 0,
		ClosedHem = 1,
		OpenHem = 2,
		TearDrop = 3,
		Round = 4
	}

	/// <summary>
	/// Bit flags with no zero member, so BendInternal | FlangeExternal is 9.
	/// </summary>
	[Flags]
	public enum FaceType
	{
		BendInternal = 1,
		BendExternal = 2,
		FlangeInternal = 4,
		FlangeExternal = 8
	}

	public unsafe double RadiusAbsoluteValue
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.acjw((CyvivikSmHemFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public unsafe double RadiusRatio
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.acju((CyvivikSmHemFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public static HemFeature Cast(Feature other)
	{
		return new HemFeature(other);
	}

	internal unsafe CyvivikHemFeatureImp* GetImpObj()
	{
		void* ptr = ((IntPtr)((DisposableWrapper)this).UnmanagedObject).ToPointer();
		GC.KeepAlive((object?)this);
		return (CyvivikHemFeatureImp*)ptr;
	}
}
