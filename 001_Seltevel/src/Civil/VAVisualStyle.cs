using System;

namespace Seltevel.Civil
{
  /// <summary>
  /// Bit flags; None is 0 and, e.g., Elements|Extensions = 5.
  /// </summary>
  [Flags()]
  public enum VAVisualStyle
  {
    /// <summary>
    /// None
    /// </summary>
    None = 0,
    /// <summary>
    /// Show Elements
    /// </summary>
    Elements = 1,
    /// <summary>
    /// Show Tangents
    /// </summary>
    Tangents = 2,
    /// <summary>
    /// Show Extensions
    /// </summary>
    Extensions = 4
	}
}
