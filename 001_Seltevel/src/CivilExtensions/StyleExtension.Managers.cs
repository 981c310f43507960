using System;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;

namespace Seltevel.CivilExtensions {
  public static partial class StyleExtension {
    /// <summary>
    /// Returns the id of the drawing's symbol style manager; when it does not exist yet it is
    /// made only if createIfNeeded is true.
    /// </summary>
    public static unsafe ObjectId GetCivilSymbolStyleManager(this Database thisDb, [MarshalAs(UnmanagedType.U1)] bool createIfNeeded) =>
      Module1.GetCivilSymbolStyleManager((AcDbDatabase*)thisDb.UnmanagedObject.ToPointer(), createIfNeeded);

    /// <summary>
    /// Returns the id of the drawing's point label style manager, made if needed and asked for.
    /// </summary>
    public static unsafe ObjectId GetCivilPointLabelStyleManager(this Database thisDb, [MarshalAs(UnmanagedType.U1)] bool createIfNeeded) =>
      Module1.GetCivilPointLabelStyleManager((AcDbDatabase*)thisDb.UnmanagedObject.ToPointer(), createIfNeeded);

    /// <summary>
    /// Returns the id of the drawing's surface contour label style manager, made if needed and asked for.
    /// </summary>
    public static unsafe ObjectId GetCivilSurfaceContourLabelStyleManager(this Database thisDb, [MarshalAs(UnmanagedType.U1)] bool createIfNeeded) =>
      Module1.GetCivilSurfaceContourLabelStyleManager((AcDbDatabase*)thisDb.UnmanagedObject.ToPointer(), createIfNeeded);

    /// <summary>
    /// Returns the id of the drawing's surface elevation label style manager, made if needed and asked for.
    /// </summary>
    public static unsafe ObjectId GetCivilSurfaceElevationLabelStyleManager(this Database thisDb, [MarshalAs(UnmanagedType.U1)] bool createIfNeeded) =>
      Module1.GetCivilSurfaceElevationLabelStyleManager((AcDbDatabase*)thisDb.UnmanagedObject.ToPointer(), createIfNeeded);

    /// <summary>
    /// Returns the id of the drawing's surface slope label style manager, made if needed and asked for.
    /// </summary>
    public static unsafe ObjectId GetCivilSurfaceSlopeLabelStyleManager(this Database thisDb, [MarshalAs(UnmanagedType.U1)] bool createIfNeeded) =>
      Module1.GetCivilSurfaceSlopeLabelStyleManager((AcDbDatabase*)thisDb.UnmanagedObject.ToPointer(), createIfNeeded);
  }
}
