using System;

namespace Seltevel.Civil
{
  /// <summary>
  /// Reference used for a volume surface calculation.
  /// </summary>
  public enum TinVolumeSurfaceType
  {
    /// <summary>
    /// Base Comparison
    /// </summary>
    BaseComparison,
    /// <summary>
    /// To Elevation
    /// </summary>
    ToElevation,
    /// <summary>
    /// To Depth
    /// </summary>
    ToDepth
	}
}
