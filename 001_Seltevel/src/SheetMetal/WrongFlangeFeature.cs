/*
 * Wraps a native WrongFlangeFeature. Cast builds it from a Feature, and GetImpObj gives the typed
 * native pointer.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.SheetMetal;

public partial class WrongFlangeFeature : Feature
{
	/// <summary>
	/// Bit flags with no zero member: Top | Bottom is 3.
	/// </summary>
	[Flags]
	public enum FaceType
	{
		Top = 1,
		Bottom = 2
	}

	public static WrongFlangeFeature Cast(Feature other)
	{
		return new WrongFlangeFeature(other);
	}

	internal unsafe CyvivikWrongFlangeFeatureImp* GetImpObj()
	{
		void* ptr = ((IntPtr)((DisposableWrapper)this).UnmanagedObject).ToPointer();
		GC.KeepAlive((object?)this);
		return (CyvivikWrongFlangeFeatureImp*)ptr;
	}
}
