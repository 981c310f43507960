// Stand-in for the native engine's functions called by EditorInput (the drawing editor's prompts,
// selections, jigs, input points and user interaction). No engine is behind them: every prompt
// answers 5100 (OK) with the default value, selections and lists are empty, a jig's drag takes one
// sample, and memory goes through @new/delete (Module1.Core.cs).
using System;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;
using Teigha.Geometry;

#pragma warning disable

// The entity name member of the native result buffer value (the layout is set in Module1.Core.cs).
public unsafe partial struct resbuf_resval
{
  [FieldOffset(0)] public fixed long rlname[2];
}

internal unsafe partial class Module1
{
  private const int RTNORM = 5100;

  // Command line and prompts.
  internal static void acutPrintf(string text) { }
  internal static int acedGetPoint(string prompt, int flags, bool useBasePoint, Point3d basePoint, out Point3d value, out string kword) { value = default; kword = null; return RTNORM; }
  internal static int acedGetCorner(string prompt, int flags, Point3d basePoint, out Point3d value, out string kword) { value = default; kword = null; return RTNORM; }
  internal static int acedGetDist(string prompt, int flags, bool useBasePoint, Point3d basePoint, out double value, out string kword) { value = 0.0; kword = null; return RTNORM; }
  internal static int acedGetAngle(string prompt, int flags, bool useBasePoint, Point3d basePoint, out double value, out string kword) { value = 0.0; kword = null; return RTNORM; }
  internal static int acedGetReal(string prompt, int flags, out double value, out string kword) { value = 0.0; kword = null; return RTNORM; }
  internal static int acedGetInt(string prompt, int flags, int lowerBound, int upperBound, out int value, out string kword) { value = 0; kword = null; return RTNORM; }
  internal static int acedGetString(bool allowSpaces, string prompt, out string value) { value = ""; return RTNORM; }
  internal static int acedGetKword(string prompt, int flags, out string kword) { kword = ""; return RTNORM; }
  internal static int acedEntSel(string prompt, int flags, out ObjectId id, out Point3d pickPoint, out string kword) { id = default; pickPoint = default; kword = null; return RTNORM; }
  internal static int acedNEntSelP(string prompt, int flags, bool useGivenPoint, Point3d givenPoint, long* name, double* pickPoint, NativeTransform* xform, resbuf** containers, out string kword) { name[0] = 0; name[1] = 0; pickPoint[0] = pickPoint[1] = pickPoint[2] = 0.0; *containers = null; kword = null; return RTNORM; }
  // The drag of a selection ends at once at the origin: no cursor moves, so the sampler is not called.
  internal static int acedDragGen(ObjectId[] ids, string prompt, int flags, int cursor, IntPtr sampler, double* point, out string kword) { point[0] = point[1] = point[2] = 0.0; kword = null; return RTNORM; }
  internal static void ToNativeTransform(Matrix3d matrix, NativeTransform* xform) { }
  internal static int acedGetFileNavDialog(string caption, string initialPath, string filter, string dialogName, int flags, bool showReadOnly, out string fileName, out bool readOnly) { fileName = ""; readOnly = false; return RTNORM; }
  internal static bool acedCmdCWasCancelled() { return false; }

  // Selection sets: the named set is empty.
  internal static int acedSSGet(string mode, object points, string addMessage, string removeMessage, TypedValue[] filter, long* name) { name[0] = 0; name[1] = 0; return RTNORM; }
  internal static ObjectId[] acedSSGetIds(long* name) { return new ObjectId[0]; }
  internal static void acedSSSetFirst(ObjectId[] ids) { }
  internal static void acedTraceBoundary(Point3d seedPoint, int islandDepth, DBObjectCollection result) { }
  internal static resbuf* tzk(Seltevel.EditorInput.SelectionTextInputEventArgs args) { return null; }
  internal static Matrix3d ToMatrix3d1(NativeTransform* xform) { return default; }

  // Jig samples: accepted as they are (drag status 0) with the default value.
  internal static int acquireAngle(AcEdJig* jig, string prompt, int cursor, int controls, bool useBasePoint, Point3d basePoint, double* value) { *value = 0.0; return 0; }
  internal static int acquireDist(AcEdJig* jig, string prompt, int cursor, int controls, bool useBasePoint, Point3d basePoint, double* value) { *value = 0.0; return 0; }
  internal static int acquirePoint(AcEdJig* jig, string prompt, int cursor, int controls, bool useBasePoint, Point3d basePoint, Point3d* value) { *value = default; return 0; }
  internal static int acquireString(AcEdJig* jig, string prompt, int cursor, int controls, out string value) { value = ""; return 0; }

  // Native jigs: a block holding the handle to the managed jig. With no cursor to follow, the drag
  // loop takes one sample through that handle and ends: RTCAN when the sampler cancels, else RTNORM.
  internal static AcMgJig* newEntityJig(Seltevel.EditorInput.EntityJig jig) { return (AcMgJig*)AllocJigHandle((JigHandleRef*)@new(8), jig); }
  internal static AcMgJig* newDrawJig(Seltevel.EditorInput.DrawJig jig) { return (AcMgJig*)AllocDrawJigHandle((DrawJigHandleRef*)@new(8), jig); }
  internal static void deleteJig(AcEdJig* jig) { FreeJigHandle((JigHandleRef*)jig); delete(jig, 8); }
  internal static int acedJigDrag(AcEdJig* jig)
  {
    Seltevel.EditorInput.Jig managed = ReadJigHandle((JigHandleRef*)jig);
    return managed.Sampler(managed.Prompts) == Seltevel.EditorInput.SamplerStatus.Cancel ? -5002 : RTNORM;
  }

  // Input point record and point filter result.
  internal static AcApDocument* yns(AcEdInputPoint* point) { return curDoc(); }
  internal static AcRxObject* ynr(AcEdInputPoint* point) { return null; }
  internal static NativeBlockPointer* yny(AcEdInputPoint* point) { return null; }
  internal static NativeBlockPointer* ynw(AcEdInputPoint* point) { return null; }
  internal static NativeBlockPointer* ynx(AcEdInputPoint* point) { return null; }
  internal static NativeBlockPointer* ynv(AcEdInputPoint* point) { return null; }
  internal static int ynb(NativeBlockPointer* paths) { return 0; }
  internal static NativeBlockPointer* ync(NativeBlockPointer* paths, int index) { return null; }
  internal static long* ymy(NativeBlockPointer* markers, int index) { return null; }
  internal static AcDbObjectId* ymx(NativeBlockPointer* ids, int index) { return null; }
  internal static int ynp(AcEdInputPoint* point) { return 0; }
  internal static int ynn(AcEdInputPoint* point) { return 0; }
  internal static int ynm(AcEdInputPoint* point) { return 0; }
  internal static bool ynk(AcEdInputPoint* point) { return false; }
  internal static char* yni(AcEdInputPoint* point) { return null; }
  internal static char* you(AcEdInputPointFilterResult* result) { return null; }
  internal static bool yos(AcEdInputPointFilterResult* result) { return false; }
  internal static void yor(AcEdInputPointFilterResult* result, bool value) { }
  internal static bool yoo(AcEdInputPointFilterResult* result) { return false; }
  internal static void yon(AcEdInputPointFilterResult* result, bool value) { }

  // User interaction: a real Win32 call, and the native interaction object.
  [DllImport("user32.dll")]
  internal static extern IntPtr GetActiveWindow();
  internal static MgUserInteraction* tjq(MgUserInteraction* self, AcApDocument* document, bool prompt) { return self; }
}

namespace Seltevel.EditorInput
{
  // The native functions the editor calls by their own names: the input-context reactor and the
  // point monitor are built in place in blocks from @new.
  public sealed unsafe partial class Editor
  {
    private static void* __cyvivik_new(ulong size) { return Module1.@new(size); }
    private static void __cyvivik_delete(void* block, ulong size) { Module1.delete(block, size); }
    private static MgdAcEdInputContextReactorImpl* __cyvivik_MgdAcEdInputContextReactorImpl(void* block, AcApDocument* document) { return (MgdAcEdInputContextReactorImpl*)block; }
    private static AcMgPointMonitor* __CPPstructorMonitor(void* block, Editor editor) { return (AcMgPointMonitor*)block; }
    private static void __cyvivik_addPointMonitorEvent(AcMgPointMonitor* monitor, PointMonitorEventHandler handler) { }
    private static void __cyvivik_removePointMonitorEvent(AcMgPointMonitor* monitor, PointMonitorEventHandler handler) { }
    private static void __cyvivik_acedGrClear() { }
    private static void __cyvivik_ads_regen() { }
    private static int __cyvivik_acedIsDragging() { return 0; }
  }
}
