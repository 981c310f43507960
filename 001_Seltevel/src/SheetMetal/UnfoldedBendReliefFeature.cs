/*
 * Wraps a native unfolded bend relief feature; Cast and GetImpObj are its only members apart from
 * the enums.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.SheetMetal;

public partial class UnfoldedBendReliefFeature : UnfoldedFeature
{
	/// <summary>
	/// Named kinds run from 0 to 4, with Unknown as the last value.
	/// </summary>
	public enum Type
	{
		Rectangular = 0,
		Round = 1,
		Smooth = 2,
		Rip = 3,
		Unknown = 4
	}

	/// <summary>
	/// Bit flags: FlangeSide | NotchProfile is 9.
	/// </summary>
	[Flags]
	public enum FaceType
	{
		NoFaces = 0,
		FlangeSide = 1,
		External = 2,
		NotchModel = 4,
		NotchProfile = 8
	}

	public static UnfoldedBendReliefFeature Cast(Feature other)
	{
		return new UnfoldedBendReliefFeature(other);
	}

	internal unsafe CyvivikUnfoldedBendReliefFeatureImp* GetImpObj()
	{
		void* ptr = ((IntPtr)((DisposableWrapper)this).UnmanagedObject).ToPointer();
		GC.KeepAlive((object?)this);
		return (CyvivikUnfoldedBendReliefFeatureImp*)ptr;
	}
}
