/*
 * Keeps the older plural-named Database extension methods callable. Each one forwards the same
 * database and createIfNeeded flag to the singular-named style manager method that replaces it.
 * Each is marked Obsolete, so callers get a compiler warning naming the replacement, while the
 * result stays the same.
 */
using System;
using Seltevel.Civil;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;

namespace Seltevel.CivilExtensions {
  public static partial class StyleExtension {
    /// <summary>
    /// Each wrapper is an expression body with no logic of its own. Its behavior, including what
    /// happens when createIfNeeded is false, is exactly that of the method it calls.
    /// </summary>
    [Obsolete("Use GetCivilSymbolStyleManager() instead")]
    public static ObjectId GetCivilSymbolStylesManager(this Database thisDb, [MarshalAs(UnmanagedType.U1)] bool createIfNeeded) =>
      GetCivilSymbolStyleManager(thisDb, createIfNeeded);

    [Obsolete("Use GetCivilPointLabelStyleManager() instead")]
    public static ObjectId GetCivilPointLabelStylesManager(this Database thisDb, [MarshalAs(UnmanagedType.U1)] bool createIfNeeded) =>
      GetCivilPointLabelStyleManager(thisDb, createIfNeeded);

    [Obsolete("Use GetCivilSurfaceContourLabelStyleManager() instead")]
    public static ObjectId GetCivilSurfaceContourLabelStylesManager(this Database thisDb, [MarshalAs(UnmanagedType.U1)] bool createIfNeeded) =>
      GetCivilSurfaceContourLabelStyleManager(thisDb, createIfNeeded);

    [Obsolete("Use GetCivilSurfaceElevationLabelStyleManager() instead")]
    public static ObjectId GetCivilSurfaceElevationLabelStylesManager(this Database thisDb, [MarshalAs(UnmanagedType.U1)] bool createIfNeeded) =>
      GetCivilSurfaceElevationLabelStyleManager(thisDb, createIfNeeded);

    [Obsolete("Use GetCivilSurfaceSlopeLabelStyleManager() instead")]
    public static ObjectId GetCivilSurfaceSlopeLabelStylesManager(this Database thisDb, [MarshalAs(UnmanagedType.U1)] bool createIfNeeded) =>
      GetCivilSurfaceSlopeLabelStyleManager(thisDb, createIfNeeded);
  }
}
