// Stand-in for the native engine's functions called by 001_Seltevel/src/Internal (editor screens,
// undo marks, zoom, regeneration, the next entity, resource icons): no editor
// is behind them; each returns success or the default value.
#pragma warning disable
using System;

internal unsafe partial class Module1
{
  internal static void acedGraphScr() { }
  internal static void acedTextScr() { }
  internal static int acedRegenPending() { return 0; }
  internal static void acedRegenLayers(IntPtr[] layerIds, int updatePending, int regenType) { }
  internal static void acedPostCommandPrompt() { }
  internal static CWnd* acedGetAcadTextCmdLine() { return null; }
  internal static CWnd* acedGetAcadDwgView() { return null; }
  internal static void yxb(CWnd* wnd) { }
  internal static Acad.ErrorStatus acedSetUndoMark(bool begin) { return Acad.ErrorStatus.eOk; }
  internal static void acedZoomExtents() { }
  internal static char* acedGetBlockName() { return null; }
  internal static IntPtr acdbEntNextId(IntPtr entId, bool skipSubEnts) { return IntPtr.Zero; }
  internal static IntPtr acedGetResourceIcon(string resId, int size, int theme) { return IntPtr.Zero; }
}

// The native property service of the objects (001_Seltevel/src/Global): the stand-in engine's
// objects have no properties, so every name is unknown.
internal unsafe partial class Module1
{
  internal static string[] acpsGetPropertyNames(IntPtr objectId) { return new string[0]; }
  internal static bool acpsGetPropertyInfo(IntPtr objectId, string fullName, out bool isReadOnly) { isReadOnly = true; return false; }
  internal static Acad.ErrorStatus acpsGetPropertyValue(IntPtr objectId, string fullName, out object value) { value = null; return Acad.ErrorStatus.eNotApplicable; }
  internal static Acad.ErrorStatus acpsSetPropertyValue(IntPtr objectId, string fullName, object value) { return Acad.ErrorStatus.eNotApplicable; }
}
