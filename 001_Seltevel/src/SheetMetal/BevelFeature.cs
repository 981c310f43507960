/*
 * Holds the write-only bevel settings of a native sheet metal feature. Each setter takes the
 * pointer from GetImpObj, casts it to CyvivikSmBevelFeature and hands the value to its own Module1
 * routine. The returned status goes to CyvivikInterop.CheckErrStat. GC.KeepAlive then keeps this
 * wrapper reachable until the native call has returned.
 */
using System;
using Seltevel.Runtime;
using Teigha.Runtime;

namespace Seltevel.SheetMetal;

public partial class BevelFeature : Feature
{
	/// <summary>
	/// Values are cast by number to the native EBevelType, so X passes 3 and K passes 4;
	/// renumbering a member changes what the native side receives.
	/// </summary>
	public enum BevelType
	{
		NotBevel = 0,
		OneSide = 1,
		Land = 2,
		X = 3,
		K = 4
	}

	/// <summary>
	/// Bit flags: FirstSide | SecondSide is 5, and NoFace (0) means no face bit is set.
	/// </summary>
	[Flags]
	public enum FaceType
	{
		NoFace = 0,
		FirstSide = 1,
		Orthogonal = 2,
		SecondSide = 4
	}

	public unsafe BevelType Bevel
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.acmt((CyvivikSmBevelFeature*)GetImpObj(), (CyvivikSmBevelFeature.EBevelType)value));
			GC.KeepAlive((object?)this);
		}
	}

	public unsafe double FirstSideAngle
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.acmr((CyvivikSmBevelFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public unsafe double SecondSideAngle
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.acmp((CyvivikSmBevelFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public unsafe double FirstSideDepth
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.acmn((CyvivikSmBevelFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public unsafe double SecondSideDepth
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.acml((CyvivikSmBevelFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public unsafe double OrthogonalDepth
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.acmj((CyvivikSmBevelFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public static BevelFeature Cast(Feature other)
	{
		return new BevelFeature(other);
	}

	internal unsafe CyvivikBevelFeatureImp* GetImpObj()
	{
		void* ptr = ((IntPtr)((DisposableWrapper)this).UnmanagedObject).ToPointer();
		GC.KeepAlive((object?)this);
		return (CyvivikBevelFeatureImp*)ptr;
	}
}
