/*
 * Wraps a native unfolded tab feature. Its face flags match TabFeature.FaceType, with NoFaces in
 * the place of None.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.SheetMetal;

public partial class UnfoldedTabFeature : UnfoldedFeature
{
	/// <summary>
	/// Bit flags: FirstExtruded | SecondExtruded is 9, and SecondBase alone is 0x20 (32).
	/// </summary>
	[Flags]
	public enum FaceType
	{
		NoFaces = 0,
		FirstExtruded = 1,
		FirstThickness = 2,
		FirstBase = 4,
		SecondExtruded = 8,
		SecondThickness = 0x10,
		SecondBase = 0x20
	}

	public static UnfoldedTabFeature Cast(Feature other)
	{
		return new UnfoldedTabFeature(other);
	}

	internal unsafe CyvivikUnfoldedTabFeatureImp* GetImpObj()
	{
		void* ptr = ((IntPtr)((DisposableWrapper)this).UnmanagedObject).ToPointer();
		GC.KeepAlive((object?)this);
		return (CyvivikUnfoldedTabFeatureImp*)ptr;
	}
}
