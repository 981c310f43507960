/*
 * Wraps a native form feature. IsHole reads its flag through the pointer from GetImpObj, and
 * GC.KeepAlive holds this wrapper alive until that native read returns.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.SheetMetal;

public partial class FormFeature : Feature
{
	[Flags]
	public enum FaceType
	{
		Top = 1,
		Thickness = 2,
		Bottom = 4
	}

	public unsafe bool IsHole
	{
		get
		{
			bool result = Module1.acjc((CyvivikSmFormFeature*)GetImpObj());
			GC.KeepAlive((object?)this);
			return result;
		}
	}

	public static FormFeature Cast(Feature other)
	{
		return new FormFeature(other);
	}

	internal unsafe CyvivikFormFeatureImp* GetImpObj()
	{
		void* ptr = ((IntPtr)((DisposableWrapper)this).UnmanagedObject).ToPointer();
		GC.KeepAlive((object?)this);
		return (CyvivikFormFeatureImp*)ptr;
	}
}
