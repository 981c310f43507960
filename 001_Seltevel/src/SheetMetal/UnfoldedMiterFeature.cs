/*
 * Wraps a native unfolded miter feature. Cast builds it from a Feature, and GetImpObj gives the
 * typed native pointer.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.SheetMetal;

public partial class UnfoldedMiterFeature : UnfoldedFeature
{
	/// <summary>
	/// Bit flags: FirstSide | Notch is 5.
	/// </summary>
	[Flags]
	public enum FaceType
	{
		NoFaces = 0,
		FirstSide = 1,
		SecondSide = 2,
		Notch = 4
	}

	public static UnfoldedMiterFeature Cast(Feature other)
	{
		return new UnfoldedMiterFeature(other);
	}

	internal unsafe CyvivikUnfoldedMiterFeatureImp* GetImpObj()
	{
		void* ptr = ((IntPtr)((DisposableWrapper)this).UnmanagedObject).ToPointer();
		GC.KeepAlive((object?)this);
		return (CyvivikUnfoldedMiterFeatureImp*)ptr;
	}
}
