/*
 * Wraps a native unfolded hem feature. Its enums name the hem kinds and the bend and flange faces.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.SheetMetal;

public partial class UnfoldedHemFeature : UnfoldedFeature
{
	/// <summary>
	/// Uses the same numbers as HemFeature.HemType, with NoHem in the place of NotHem.
	/// </summary>
	public enum Type
	{
		NoHem = 0,
		ClosedHem = 1,
		OpenHem = 2,
		TearDrop = 3,
		Round = 4
	}

	/// <summary>
	/// Bit flags: BendExternal | FlangeExternal is 10.
	/// </summary>
	[Flags]
	public enum FaceType
	{
		NoFaces = 0,
		BendInternal = 1,
		BendExternal = 2,
		FlangeInternal = 4,
		FlangeExternal = 8
	}

	public static UnfoldedHemFeature Cast(Feature other)
	{
		return new UnfoldedHemFeature(other);
	}

	internal unsafe CyvivikUnfoldedHemFeatureImp* GetImpObj()
	{
		void* ptr = ((IntPtr)((DisposableWrapper)this).UnmanagedObject).ToPointer();
		GC.KeepAlive((object?)this);
		return (CyvivikUnfoldedHemFeatureImp*)ptr;
	}
}
