using System;

namespace Seltevel.Civil
{
  /// <summary>
  /// Shape of a label leader: one straight segment or a spline.
  /// </summary>
  public enum LeaderType
  {
    /// <summary>
    /// Single Segment Leader
    /// </summary>
    Straight,
    /// <summary>
    /// Spline Leader
    /// </summary>
    Spline
	}
}
