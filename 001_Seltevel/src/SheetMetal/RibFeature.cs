/*
 * Reads and sets the profile radius and the round radius of a native rib feature. Each radius has
 * a read-only type and an absolute value that can be read and written. Getters return the native
 * result directly, and setters pass their status to CyvivikInterop.CheckErrStat.
 */
using System;
using Seltevel.Runtime;
using Teigha.Runtime;

namespace Seltevel.SheetMetal;

public partial class RibFeature : Feature
{
	/// <summary>
	/// These numbers must match the native ERibRadiusType, because the getters cast between the two
	/// by number.
	/// </summary>
	public enum RadiusType
	{
		Global = 0,
		Absolute = 1
	}

	[Flags]
	public enum FaceType
	{
		Top = 1,
		Bottom = 2
	}

	public unsafe RadiusType ProfileRadiusType
	{
		get
		{
			// The native value is cast by number: 0 reads as Global and 1 as Absolute, and any
			// other number comes back as an unnamed RadiusType.
			CyvivikSmRibFeature.ERibRadiusType radiusType = Module1.acjn((CyvivikSmRibFeature*)GetImpObj());
			GC.KeepAlive((object?)this);
			return (RadiusType)radiusType;
		}
	}

	public unsafe double ProfileRadiusAbsoluteValue
	{
		get
		{
			double result = Module1.acjm((CyvivikSmRibFeature*)GetImpObj());
			GC.KeepAlive((object?)this);
			return result;
		}
		// Only the absolute value can be set here; the matching radius type has no setter in this
		// class.
		set
		{
			CyvivikInterop.CheckErrStat(Module1.acjl((CyvivikSmRibFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public unsafe RadiusType RoundRadiusType
	{
		get
		{
			CyvivikSmRibFeature.ERibRadiusType radiusType = Module1.acjk((CyvivikSmRibFeature*)GetImpObj());
			GC.KeepAlive((object?)this);
			return (RadiusType)radiusType;
		}
	}

	public unsafe double RoundRadiusAbsoluteValue
	{
		get
		{
			double result = Module1.acjj((CyvivikSmRibFeature*)GetImpObj());
			GC.KeepAlive((object?)this);
			return result;
		}
		set
		{
			CyvivikInterop.CheckErrStat(Module1.acji((CyvivikSmRibFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public static RibFeature Cast(Feature other)
	{
		return new RibFeature(other);
	}

	internal unsafe CyvivikRibFeatureImp* GetImpObj()
	{
		void* ptr = ((IntPtr)((DisposableWrapper)this).UnmanagedObject).ToPointer();
		GC.KeepAlive((object?)this);
		return (CyvivikRibFeatureImp*)ptr;
	}
}
