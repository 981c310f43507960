using System;

namespace Seltevel.SheetMetal;

// The constructors of the feature wrappers. A feature wrapper frees nothing of its own, so the one
// made by Cast shares the native feature of the wrapper it was made from.

public partial class BendFeature
{
	internal BendFeature(IntPtr unmanagedPointer)
		: base(unmanagedPointer)
	{
	}

	internal BendFeature(Feature other)
		: base(other.UnmanagedObject)
	{
	}
}

public partial class BendReliefFeature
{
	internal BendReliefFeature(IntPtr unmanagedPointer)
		: base(unmanagedPointer)
	{
	}

	internal BendReliefFeature(Feature other)
		: base(other.UnmanagedObject)
	{
	}
}

public partial class BevelFeature
{
	internal BevelFeature(IntPtr unmanagedPointer)
		: base(unmanagedPointer)
	{
	}

	internal BevelFeature(Feature other)
		: base(other.UnmanagedObject)
	{
	}
}

public partial class CornerReliefFeature
{
	internal CornerReliefFeature(IntPtr unmanagedPointer)
		: base(unmanagedPointer)
	{
	}

	internal CornerReliefFeature(Feature other)
		: base(other.UnmanagedObject)
	{
	}
}

public partial class FlangeFeature
{
	internal FlangeFeature(IntPtr unmanagedPointer)
		: base(unmanagedPointer)
	{
	}

	internal FlangeFeature(Feature other)
		: base(other.UnmanagedObject)
	{
	}
}

public partial class FormFeature
{
	internal FormFeature(IntPtr unmanagedPointer)
		: base(unmanagedPointer)
	{
	}

	internal FormFeature(Feature other)
		: base(other.UnmanagedObject)
	{
	}
}

public partial class HemFeature
{
	internal HemFeature(IntPtr unmanagedPointer)
		: base(unmanagedPointer)
	{
	}

	internal HemFeature(Feature other)
		: base(other.UnmanagedObject)
	{
	}
}

public partial class JunctionFeature
{
	internal JunctionFeature(IntPtr unmanagedPointer)
		: base(unmanagedPointer)
	{
	}

	internal JunctionFeature(Feature other)
		: base(other.UnmanagedObject)
	{
	}
}

public partial class LoftedBendFeature
{
	internal LoftedBendFeature(IntPtr unmanagedPointer)
		: base(unmanagedPointer)
	{
	}

	internal LoftedBendFeature(Feature other)
		: base(other.UnmanagedObject)
	{
	}
}

public partial class MiterFeature
{
	internal MiterFeature(IntPtr unmanagedPointer)
		: base(unmanagedPointer)
	{
	}

	internal MiterFeature(Feature other)
		: base(other.UnmanagedObject)
	{
	}
}

public partial class RibFeature
{
	internal RibFeature(IntPtr unmanagedPointer)
		: base(unmanagedPointer)
	{
	}

	internal RibFeature(Feature other)
		: base(other.UnmanagedObject)
	{
	}
}

public partial class TJunctionFeature
{
	internal TJunctionFeature(IntPtr unmanagedPointer)
		: base(unmanagedPointer)
	{
	}

	internal TJunctionFeature(Feature other)
		: base(other.UnmanagedObject)
	{
	}
}

public partial class TTabFeature
{
	internal TTabFeature(IntPtr unmanagedPointer)
		: base(unmanagedPointer)
	{
	}

	internal TTabFeature(Feature other)
		: base(other.UnmanagedObject)
	{
	}
}

public partial class TabFeature
{
	internal TabFeature(IntPtr unmanagedPointer)
		: base(unmanagedPointer)
	{
	}

	internal TabFeature(Feature other)
		: base(other.UnmanagedObject)
	{
	}
}

public partial class WrongBendFeature
{
	internal WrongBendFeature(IntPtr unmanagedPointer)
		: base(unmanagedPointer)
	{
	}

	internal WrongBendFeature(Feature other)
		: base(other.UnmanagedObject)
	{
	}
}

public partial class WrongFlangeFeature
{
	internal WrongFlangeFeature(IntPtr unmanagedPointer)
		: base(unmanagedPointer)
	{
	}

	internal WrongFlangeFeature(Feature other)
		: base(other.UnmanagedObject)
	{
	}
}

public partial class ZeroBendFeature
{
	internal ZeroBendFeature(IntPtr unmanagedPointer)
		: base(unmanagedPointer)
	{
	}

	internal ZeroBendFeature(Feature other)
		: base(other.UnmanagedObject)
	{
	}
}

public partial class UnfoldedFeature
{
	internal UnfoldedFeature(Feature other)
		: base(other.UnmanagedObject)
	{
	}
}

public partial class UnfoldedBendFeature
{
	internal UnfoldedBendFeature(IntPtr unmanagedPointer)
		: base(unmanagedPointer)
	{
	}

	internal UnfoldedBendFeature(Feature other)
		: base(other.UnmanagedObject)
	{
	}
}

public partial class UnfoldedBendReliefFeature
{
	internal UnfoldedBendReliefFeature(IntPtr unmanagedPointer)
		: base(unmanagedPointer)
	{
	}

	internal UnfoldedBendReliefFeature(Feature other)
		: base(other.UnmanagedObject)
	{
	}
}

public partial class UnfoldedBevelFeature
{
	internal UnfoldedBevelFeature(IntPtr unmanagedPointer)
		: base(unmanagedPointer)
	{
	}

	internal UnfoldedBevelFeature(Feature other)
		: base(other.UnmanagedObject)
	{
	}
}

public partial class UnfoldedCornerReliefFeature
{
	internal UnfoldedCornerReliefFeature(IntPtr unmanagedPointer)
		: base(unmanagedPointer)
	{
	}

	internal UnfoldedCornerReliefFeature(Feature other)
		: base(other.UnmanagedObject)
	{
	}
}

public partial class UnfoldedFlangeFeature
{
	internal UnfoldedFlangeFeature(IntPtr unmanagedPointer)
		: base(unmanagedPointer)
	{
	}

	internal UnfoldedFlangeFeature(Feature other)
		: base(other.UnmanagedObject)
	{
	}
}

public partial class UnfoldedFormFeature
{
	internal UnfoldedFormFeature(IntPtr unmanagedPointer)
		: base(unmanagedPointer)
	{
	}

	internal UnfoldedFormFeature(Feature other)
		: base(other.UnmanagedObject)
	{
	}
}

public partial class UnfoldedHemFeature
{
	internal UnfoldedHemFeature(IntPtr unmanagedPointer)
		: base(unmanagedPointer)
	{
	}

	internal UnfoldedHemFeature(Feature other)
		: base(other.UnmanagedObject)
	{
	}
}

public partial class UnfoldedJunctionFeature
{
	internal UnfoldedJunctionFeature(IntPtr unmanagedPointer)
		: base(unmanagedPointer)
	{
	}

	internal UnfoldedJunctionFeature(Feature other)
		: base(other.UnmanagedObject)
	{
	}
}

public partial class UnfoldedLoftedBendFeature
{
	internal UnfoldedLoftedBendFeature(IntPtr unmanagedPointer)
		: base(unmanagedPointer)
	{
	}

	internal UnfoldedLoftedBendFeature(Feature other)
		: base(other.UnmanagedObject)
	{
	}
}

public partial class UnfoldedMiterFeature
{
	internal UnfoldedMiterFeature(IntPtr unmanagedPointer)
		: base(unmanagedPointer)
	{
	}

	internal UnfoldedMiterFeature(Feature other)
		: base(other.UnmanagedObject)
	{
	}
}

public partial class UnfoldedRibFeature
{
	internal UnfoldedRibFeature(IntPtr unmanagedPointer)
		: base(unmanagedPointer)
	{
	}

	internal UnfoldedRibFeature(Feature other)
		: base(other.UnmanagedObject)
	{
	}
}

public partial class UnfoldedTabFeature
{
	internal UnfoldedTabFeature(IntPtr unmanagedPointer)
		: base(unmanagedPointer)
	{
	}

	internal UnfoldedTabFeature(Feature other)
		: base(other.UnmanagedObject)
	{
	}
}
