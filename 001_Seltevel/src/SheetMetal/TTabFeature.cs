/*
 * Writes the parameters of a native T-tab feature: its type, the slot count, the placement and
 * several sizes. Each size has one setter for an absolute value and one for a ratio, and each
 * routes to a different Module1 routine. Every setter takes the pointer from GetImpObj, passes the
 * returned status to CyvivikInterop.CheckErrStat and calls GC.KeepAlive. No getters exist, so
 * values can only be written.
 */
using System;
using Seltevel.Runtime;
using Teigha.Runtime;

namespace Seltevel.SheetMetal;

public partial class TTabFeature : Feature
{
	/// <summary>
	/// Values are cast by number to the native EType, so Array passes 1.
	/// </summary>
	public enum TabType
	{
		Single = 0,
		Array = 1
	}

	/// <summary>
	/// Cast by number to the native ETabPlacement; NotDefined passes 2.
	/// </summary>
	public enum TabPlacement
	{
		SymmetricTabInCenter = 0,
		SymmetricSlotInCenter = 1,
		NotDefined = 2
	}

	/// <summary>
	/// Bit flags with no zero member: FirstExtruded | FirstBase is 5, and Second alone is 8.
	/// </summary>
	[Flags]
	public enum FaceType
	{
		FirstExtruded = 1,
		FirstThickness = 2,
		FirstBase = 4,
		Second = 8
	}

	public unsafe TabType Tab
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.acop((CyvivikSmTTabFeature*)GetImpObj(), (CyvivikSmTTabFeature.EType)value));
			GC.KeepAlive((object?)this);
		}
	}

	/// <summary>
	/// The int goes to the native side as it is, with no range check in this setter.
	/// </summary>
	public unsafe int SlotNumber
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.acon((CyvivikSmTTabFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public unsafe TabPlacement Placement
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.acol((CyvivikSmTTabFeature*)GetImpObj(), (CyvivikSmTTabFeature.ETabPlacement)value));
			GC.KeepAlive((object?)this);
		}
	}

	/// <summary>
	/// This setter and HeightRatio go to different native routines; nothing here ties the absolute
	/// value to the ratio.
	/// </summary>
	public unsafe double HeightAbsoluteValue
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.acoi((CyvivikSmTTabFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public unsafe double HeightRatio
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.acog((CyvivikSmTTabFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public unsafe double DistanceAbsoluteValue
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.acod((CyvivikSmTTabFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public unsafe double DistanceRatio
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.acob((CyvivikSmTTabFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public unsafe double LengthAbsoluteValue
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.acny((CyvivikSmTTabFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public unsafe double LengthRatio
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.acnw((CyvivikSmTTabFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public unsafe double ClearanceAbsoluteValue
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.acnt((CyvivikSmTTabFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public unsafe double ClearanceRatio
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.acnr((CyvivikSmTTabFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public unsafe double FilletRadiusAbsoluteValue
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.acno((CyvivikSmTTabFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public unsafe double FilletRadiusRatio
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.acnm((CyvivikSmTTabFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public unsafe double ChamferDistanceAbsoluteValue
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.acnj((CyvivikSmTTabFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public unsafe double ChamferDistanceRatio
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.acnh((CyvivikSmTTabFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	/// <summary>
	/// Builds a new TTabFeature from other; this method makes no type test of its own.
	/// </summary>
	public static TTabFeature Cast(Feature other)
	{
		return new TTabFeature(other);
	}

	/// <summary>
	/// Reads the native address held by the DisposableWrapper and reinterprets it as
	/// CyvivikTTabFeatureImp*; an IntPtr.Zero handle gives a null pointer. This KeepAlive covers
	/// only the read, so callers add their own after their native call.
	/// </summary>
	internal unsafe CyvivikTTabFeatureImp* GetImpObj()
	{
		void* ptr = ((IntPtr)((DisposableWrapper)this).UnmanagedObject).ToPointer();
		GC.KeepAlive((object?)this);
		return (CyvivikTTabFeatureImp*)ptr;
	}
}
