using System;

namespace Seltevel.Civil
{
  /// <summary>
  /// Frame a label's rotation follows; the last member is pinned at 9.
  /// </summary>
  public enum OrientationRef
  {
    /// <summary>
    /// Object
    /// </summary>
    Object,
    /// <summary>
    /// View
    /// </summary>
    View,
    /// <summary>
    /// World
    /// </summary>
    WCS,
    /// <summary>
    /// Start leader at property
    /// </summary>
    StartLeaderAtMarker = 9
	}
}
