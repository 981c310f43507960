/*
 * Wraps a native unfolded junction feature. Cast builds it from a Feature, and GetImpObj gives the
 * typed native pointer.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.SheetMetal;

public partial class UnfoldedJunctionFeature : UnfoldedFeature
{
	/// <summary>
	/// Bit flags: FirstPart | SecondPart is 3.
	/// </summary>
	[Flags]
	public enum FaceType
	{
		NoFaces = 0,
		FirstPart = 1,
		SecondPart = 2
	}

	public static UnfoldedJunctionFeature Cast(Feature other)
	{
		return new UnfoldedJunctionFeature(other);
	}

	internal unsafe CyvivikUnfoldedJunctionFeatureImp* GetImpObj()
	{
		void* ptr = ((IntPtr)((DisposableWrapper)this).UnmanagedObject).ToPointer();
		GC.KeepAlive((object?)this);
		return (CyvivikUnfoldedJunctionFeatureImp*)ptr;
	}
}
