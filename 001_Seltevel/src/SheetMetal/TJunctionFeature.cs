/*
 * Sets the junction gap of a native T-junction feature, either as an absolute value or as a ratio.
 * Each setter uses its own Module1 routine and checks the returned status with
 * CyvivikInterop.CheckErrStat.
 */
using System;
using Seltevel.Runtime;
using Teigha.Runtime;

namespace Seltevel.SheetMetal;

public partial class TJunctionFeature : Feature
{
	/// <summary>
	/// Only NoFace (0) and FirstPart (1) exist, so FirstPart is the only bit that can be set.
	/// </summary>
	[Flags]
	public enum FaceType
	{
		NoFace = 0,
		FirstPart = 1
	}

	public unsafe double JunctionGapAbsoluteValue
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.acna((CyvivikSmTJunctionFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public unsafe double JunctionGapRatio
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.acmy((CyvivikSmTJunctionFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public static TJunctionFeature Cast(Feature other)
	{
		return new TJunctionFeature(other);
	}

	internal unsafe CyvivikTJunctionFeatureImp* GetImpObj()
	{
		void* ptr = ((IntPtr)((DisposableWrapper)this).UnmanagedObject).ToPointer();
		GC.KeepAlive((object?)this);
		return (CyvivikTJunctionFeatureImp*)ptr;
	}
}
