/*
 * Writes the parameters of a native tab feature: overlap, type, slot count, placement, and paired
 * absolute and ratio sizes. Each setter takes the pointer from GetImpObj and casts it to
 * CyvivikSmTabFeature. It calls its own Module1 routine and checks the status with
 * CyvivikInterop.CheckErrStat. GC.KeepAlive keeps the wrapper alive until the call returns. The
 * class has no getters.
 */
using System;
using Seltevel.Runtime;
using Teigha.Runtime;

namespace Seltevel.SheetMetal;

public partial class TabFeature : Feature
{
	/// <summary>
	/// Values are cast by number to the native EOverlappingType, so SecondSidedPartial passes 3;
	/// the numbers must stay in step with the native enum.
	/// </summary>
	public enum OverlappingType
	{
		NoOverlap = 0,
		Full = 1,
		FirstSidedPartial = 2,
		SecondSidedPartial = 3
	}

	/// <summary>
	/// Cast by number to the native EType; unlike the T-tab, this enum also has Curved as 2.
	/// </summary>
	public enum TabType
	{
		Single = 0,
		Array = 1,
		Curved = 2
	}

	/// <summary>
	/// Cast to the native ETabPlacement; only 0 and 1 are named here.
	/// </summary>
	public enum TabPlacement
	{
		SymmetricTabInCenter = 0,
		SymmetricSlotInCenter = 1
	}

	/// <summary>
	/// Bit flags over both sides of the tab: the first side uses 1 to 4 and the second uses 8 to
	/// 0x20. For example, FirstBase | SecondBase is 0x24 (36), and None is 0.
	/// </summary>
	[Flags]
	public enum FaceType
	{
		None = 0,
		FirstExtruded = 1,
		FirstThickness = 2,
		FirstBase = 4,
		SecondExtruded = 8,
		SecondThickness = 0x10,
		SecondBase = 0x20
	}

	public unsafe OverlappingType Overlapping
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.aclp((CyvivikSmTabFeature*)GetImpObj(), (CyvivikSmTabFeature.EOverlappingType)value));
			GC.KeepAlive((object?)this);
		}
	}

	public unsafe TabType Tab
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.acln((CyvivikSmTabFeature*)GetImpObj(), (CyvivikSmTabFeature.EType)value));
			GC.KeepAlive((object?)this);
		}
	}

	/// <summary>
	/// The count is passed to the native side unchanged, and no range check is made here.
	/// </summary>
	public unsafe int SlotNumber
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.acll((CyvivikSmTabFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public unsafe TabPlacement Placement
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.aclj((CyvivikSmTabFeature*)GetImpObj(), (CyvivikSmTabFeature.ETabPlacement)value));
			GC.KeepAlive((object?)this);
		}
	}

	/// <summary>
	/// The absolute and ratio setters for height, distance, length, clearance, fillet radius and
	/// chamfer distance each call a separate native routine; this class does not track which of the
	/// pair was set last.
	/// </summary>
	public unsafe double HeightAbsoluteValue
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.aclg((CyvivikSmTabFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public unsafe double HeightRatio
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.acle((CyvivikSmTabFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public unsafe double DistanceAbsoluteValue
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.aclb((CyvivikSmTabFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public unsafe double DistanceRatio
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.ackz((CyvivikSmTabFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public unsafe double LengthAbsoluteValue
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.ackw((CyvivikSmTabFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public unsafe double LengthRatio
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.acku((CyvivikSmTabFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public unsafe double ClearanceAbsoluteValue
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.ackr((CyvivikSmTabFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public unsafe double ClearanceRatio
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.ackp((CyvivikSmTabFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public unsafe double FilletRadiusAbsoluteValue
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.ackm((CyvivikSmTabFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public unsafe double FilletRadiusRatio
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.ackk((CyvivikSmTabFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public unsafe double ChamferDistanceAbsoluteValue
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.ackh((CyvivikSmTabFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	public unsafe double ChamferDistanceRatio
	{
		set
		{
			CyvivikInterop.CheckErrStat(Module1.ackf((CyvivikSmTabFeature*)GetImpObj(), value));
			GC.KeepAlive((object?)this);
		}
	}

	/// <summary>
	/// Wraps other as a new TabFeature through the constructor that takes a Feature; no type test
	/// happens in this method.
	/// </summary>
	public static TabFeature Cast(Feature other)
	{
		return new TabFeature(other);
	}

	/// <summary>
	/// Turns the wrapper's UnmanagedObject handle into a CyvivikTabFeatureImp* pointer, which is
	/// null when the handle is IntPtr.Zero.
	/// </summary>
	internal unsafe CyvivikTabFeatureImp* GetImpObj()
	{
		void* ptr = ((IntPtr)((DisposableWrapper)this).UnmanagedObject).ToPointer();
		GC.KeepAlive((object?)this);
		return (CyvivikTabFeatureImp*)ptr;
	}
}
