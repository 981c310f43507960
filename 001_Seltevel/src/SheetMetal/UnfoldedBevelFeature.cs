/*
 * Wraps a native unfolded bevel feature. Cast builds it from a Feature, and GetImpObj gives the
 * typed native pointer.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.SheetMetal;

public partial class UnfoldedBevelFeature : UnfoldedFeature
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

	public static UnfoldedBevelFeature Cast(Feature other)
	{
		return new UnfoldedBevelFeature(other);
	}

	internal unsafe CyvivikUnfoldedBevelFeatureImp* GetImpObj()
	{
		void* ptr = ((IntPtr)((DisposableWrapper)this).UnmanagedObject).ToPointer();
		GC.KeepAlive((object?)this);
		return (CyvivikUnfoldedBevelFeatureImp*)ptr;
	}
}
