/*
 * Wraps a native unfolded corner relief feature and adds enums for the relief kind, its reference
 * point and the faces it involves.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.SheetMetal;

public partial class UnfoldedCornerReliefFeature : UnfoldedFeature
{
	public enum Type
	{
		RectangularOld = 0,
		GenericRectangular = 1,
		VType = 2,
		Circular = 3,
		Undefined = 4
	}

	public enum ReferencePoint
	{
		Middle = 0,
		Corner = 1,
		Default = 2
	}

	/// <summary>
	/// Bit flags from 1 to 0x80; for example, Bend1 | Bend2 | Link is 0x15 (21).
	/// </summary>
	[Flags]
	public enum FaceType
	{
		NoFaces = 0,
		Bend1 = 1,
		Notch1 = 2,
		Bend2 = 4,
		Notch2 = 8,
		Link = 0x10,
		Notch = 0x20,
		Aux = 0x40,
		External = 0x80
	}

	public static UnfoldedCornerReliefFeature Cast(Feature other)
	{
		return new UnfoldedCornerReliefFeature(other);
	}

	internal unsafe CyvivikUnfoldedCornerReliefFeatureImp* GetImpObj()
	{
		void* ptr = ((IntPtr)((DisposableWrapper)this).UnmanagedObject).ToPointer();
		GC.KeepAlive((object?)this);
		return (CyvivikUnfoldedCornerReliefFeatureImp*)ptr;
	}
}
