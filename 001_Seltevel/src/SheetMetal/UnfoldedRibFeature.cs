/*
 * Wraps a native unfolded rib feature. Cast builds it from a Feature, and GetImpObj gives the
 * typed native pointer.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.SheetMetal;

public partial class UnfoldedRibFeature : UnfoldedFeature
{
	/// <summary>
	/// Bit flags: Top | Bottom is 3.
	/// </summary>
	[Flags]
	public enum FaceType
	{
		NoFaces = 0,
		Top = 1,
		Bottom = 2
	}

	public static UnfoldedRibFeature Cast(Feature other)
	{
		return new UnfoldedRibFeature(other);
	}

	internal unsafe CyvivikUnfoldedRibFeatureImp* GetImpObj()
	{
		void* ptr = ((IntPtr)((DisposableWrapper)this).UnmanagedObject).ToPointer();
		GC.KeepAlive((object?)this);
		return (CyvivikUnfoldedRibFeatureImp*)ptr;
	}
}
