/*
 * Wraps a native unfolded form feature. Cast builds it from a Feature, and GetImpObj gives the
 * typed native pointer.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.SheetMetal;

public partial class UnfoldedFormFeature : UnfoldedFeature
{
	/// <summary>
	/// Bit flags: Top | Bottom is 5, without Thickness.
	/// </summary>
	[Flags]
	public enum FaceType
	{
		NoFaces = 0,
		Top = 1,
		Thickness = 2,
		Bottom = 4
	}

	public static UnfoldedFormFeature Cast(Feature other)
	{
		return new UnfoldedFormFeature(other);
	}

	internal unsafe CyvivikUnfoldedFormFeatureImp* GetImpObj()
	{
		void* ptr = ((IntPtr)((DisposableWrapper)this).UnmanagedObject).ToPointer();
		GC.KeepAlive((object?)this);
		return (CyvivikUnfoldedFormFeatureImp*)ptr;
	}
}
