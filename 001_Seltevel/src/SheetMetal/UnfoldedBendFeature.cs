/*
 * Wraps a native unfolded bend feature. Cast builds one from any Feature, and GetImpObj turns the
 * wrapper's stored handle into the native pointer type.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.SheetMetal;

public partial class UnfoldedBendFeature : UnfoldedFeature
{
	[Flags]
	public enum FaceType
	{
		/// <summary>
		/// Bit flags: Internal | External is 3, and NoFaces is 0.
		/// </summary>
		NoFaces = 0,
		Internal = 1,
		External = 2
	}

	public static UnfoldedBendFeature Cast(Feature other)
	{
		return new UnfoldedBendFeature(other);
	}

	internal unsafe CyvivikUnfoldedBendFeatureImp* GetImpObj()
	{
		void* ptr = ((IntPtr)((DisposableWrapper)this).UnmanagedObject).ToPointer();
		GC.KeepAlive((object?)this);
		return (CyvivikUnfoldedBendFeatureImp*)ptr;
	}
}
