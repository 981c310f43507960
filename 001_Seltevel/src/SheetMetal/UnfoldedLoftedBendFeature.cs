/*
 * Wraps a native unfolded lofted bend feature. Cast builds it from a Feature, and GetImpObj gives
 * the typed native pointer.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.SheetMetal;

public partial class UnfoldedLoftedBendFeature : UnfoldedFeature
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

	public static UnfoldedLoftedBendFeature Cast(Feature other)
	{
		return new UnfoldedLoftedBendFeature(other);
	}

	internal unsafe CyvivikUnfoldedLoftedBendFeatureImp* GetImpObj()
	{
		void* ptr = ((IntPtr)((DisposableWrapper)this).UnmanagedObject).ToPointer();
		GC.KeepAlive((object?)this);
		return (CyvivikUnfoldedLoftedBendFeatureImp*)ptr;
	}
}
