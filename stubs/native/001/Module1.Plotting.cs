// Stand-in for the native engine's functions called by 001_Seltevel/src/PlottingServices (plot info,
// page info, plot configurations, validator, plot stamp settings, DSD data and entries, and the
// host's plot reactor manager). No plot engine is behind them: objects are real allocated blocks,
// reads give defaults. The DSD data's entry list and the entry collections are held for real (as
// the host's arrays are), and the plot reactor manager keeps the reactors added to it.
#pragma warning disable
using System;
using System.Collections.Generic;

public enum DeviceType { }

public unsafe partial struct AcPlPlotReactorMgr { }

public unsafe partial struct AcPlPlotReactor
{
  public enum PlotType { }
  public enum PlotCancelStatus { }
  public enum SheetCancelStatus { }
}

internal unsafe partial class Module1
{
  // ---- plot info, page info, configurations -------------------------------------------------

  internal static void* AllocatePlotObject(ulong size) { return @new(size); }
  internal static void DeletePlotObject(void* block) { delete(block); }
  internal static AcPlPlotInfo* ConstructPlotInfo(AcPlPlotInfo* self) { return self; }
  internal static void DestructPlotInfo(AcPlPlotInfo* self) { }
  internal static AcPlPlotPageInfo* ConstructPlotPageInfo(AcPlPlotPageInfo* self) { return self; }
  internal static void DestructPlotPageInfo(AcPlPlotPageInfo* self) { }
  internal static void ___CxxCallUnwindDelDtor(delegate*<void*, void> dtor, void* block) { dtor(block); }

  internal static int GetEntityCount(AcPlPlotPageInfo* info) { return 0; }
  internal static int GetGradientCount(AcPlPlotPageInfo* info) { return 0; }
  internal static int GetOleObjectCount(AcPlPlotPageInfo* info) { return 0; }
  internal static int GetRasterCount(AcPlPlotPageInfo* info) { return 0; }
  internal static int GetShadedViewportType(AcPlPlotPageInfo* info) { return 0; }

  internal static AcPlPlotConfig* GetDeviceOverride(AcPlPlotInfo* info) { return null; }
  internal static void SetDeviceOverride(AcPlPlotInfo* info, AcPlPlotConfig* config) { }
  internal static bool GetIsValidated(AcPlPlotInfo* info) { return false; }
  internal static long GetMergeStatus(AcPlPlotInfo* info) { return 0; }
  internal static AcDbPlotSettings* GetOverrideSettings(AcPlPlotInfo* info) { return null; }
  internal static void SetOverrideSettings(AcPlPlotInfo* info, AcDbPlotSettings* settings) { }
  internal static AcDbPlotSettings* GetValidatedSettings(AcPlPlotInfo* info) { return null; }
  internal static AcPlPlotConfig* GetValidatedConfig(AcPlPlotInfo* info) { return null; }
  internal static void* QueryNativeObject(OdRxObject* obj, bool unwrap) { return obj; }

  internal static AcPlPlotConfigInfo* acplPlotConfigInfoNew(AcPlPlotConfigInfo* self) { return self; }
  internal static void acplPlotConfigInfoDestroy(AcPlPlotConfigInfo* self) { }
  internal static char* acplPlotConfigInfoGetDeviceName(AcPlPlotConfigInfo* info) { return null; }
  internal static DeviceType acplPlotConfigInfoGetDeviceType(AcPlPlotConfigInfo* info) { return default; }
  internal static char* acplPlotConfigInfoGetFullPath(AcPlPlotConfigInfo* info) { return null; }
  internal static int acplPlotConfigInfoCollectionGetCount(NativeConfigCollection* collection) { return 0; }
  internal static AcPlPlotConfigInfo* acplPlotConfigInfoCollectionGetAt(NativeConfigCollection* collection, int index) { return null; }

  internal static AcPlPlotInfoValidator* acplPlotInfoValidatorNew(AcPlPlotInfoValidator* self) { return self; }
  internal static void acplPlotInfoValidatorDestroy(AcPlPlotInfoValidator* self) { }
  internal static AcPlPlotInfoValidator.MatchingPolicy acplPlotInfoValidatorGetMediaMatchingPolicy(AcPlPlotInfoValidator* validator) { return default; }
  internal static void acplPlotInfoValidatorSetMediaMatchingPolicy(AcPlPlotInfoValidator* validator, AcPlPlotInfoValidator.MatchingPolicy policy) { }
  internal static uint acplPlotInfoValidatorGetDimensionalWeight(AcPlPlotInfoValidator* validator) { return 0; }
  internal static uint acplPlotInfoValidatorGetMediaBoundsWeight(AcPlPlotInfoValidator* validator) { return 0; }
  internal static uint acplPlotInfoValidatorGetMediaGroupWeight(AcPlPlotInfoValidator* validator) { return 0; }
  internal static uint acplPlotInfoValidatorGetMediaMatchingThreshold(AcPlPlotInfoValidator* validator) { return 0; }
  internal static uint acplPlotInfoValidatorGetPrintableBoundsWeight(AcPlPlotInfoValidator* validator) { return 0; }
  internal static uint acplPlotInfoValidatorGetSheetDimensionalWeight(AcPlPlotInfoValidator* validator) { return 0; }
  internal static uint acplPlotInfoValidatorGetSheetMediaGroupWeight(AcPlPlotInfoValidator* validator) { return 0; }

  internal static int acplProcessPlotState() { return 0; }
  internal static bool acplPlotStampSettingsIncludePlotStamp() { return false; }
  internal static double acplPlotStampSettingsFontSize() { return 0.0; }
  internal static Teigha.DatabaseServices.PlotPaperUnit acplPlotStampSettingsUnits() { return default; }

  // ---- the host's plot reactor manager: keeps the reactors added to it ----------------------

  private static AcPlPlotReactorMgr* s_plotReactorMgr;
  internal static readonly List<IntPtr> s_plotReactors = new List<IntPtr>();

  internal static AcPlPlotReactorMgr* acplPlotReactorMgrPtr()
  {
    if (s_plotReactorMgr == null)
      s_plotReactorMgr = (AcPlPlotReactorMgr*)@new(8);
    return s_plotReactorMgr;
  }

  internal static void AddPlotReactor(AcPlPlotReactorMgr* mgr, AcPlPlotReactor* reactor)
  {
    if (!s_plotReactors.Contains((IntPtr)reactor))
      s_plotReactors.Add((IntPtr)reactor);
  }

  internal static void RemovePlotReactor(AcPlPlotReactorMgr* mgr, AcPlPlotReactor* reactor)
  {
    s_plotReactors.Remove((IntPtr)reactor);
  }

  // ---- DSD data and entries: the entry lists are held for real --------------------------------

  private const ulong DsdEntrySize = 8;
  private static readonly Dictionary<IntPtr, List<IntPtr>> s_dsdDataEntries = new Dictionary<IntPtr, List<IntPtr>>();
  private static readonly Dictionary<IntPtr, List<IntPtr>> s_dsdEntryCollections = new Dictionary<IntPtr, List<IntPtr>>();

  private static List<IntPtr> EntriesOf(Dictionary<IntPtr, List<IntPtr>> table, void* owner)
  {
    List<IntPtr> entries;
    if (!table.TryGetValue((IntPtr)owner, out entries))
    {
      entries = new List<IntPtr>();
      table[(IntPtr)owner] = entries;
    }
    return entries;
  }

  private static IntPtr CopyEntry(IntPtr source)
  {
    AcPlDSDEntry* copy = acplDsdEntryNew((AcPlDSDEntry*)@new(DsdEntrySize));
    acplDsdEntryCopy(copy, (AcPlDSDEntry*)source);
    return (IntPtr)copy;
  }

  private static void FreeEntry(IntPtr entry)
  {
    acplDsdEntryDestroy((AcPlDSDEntry*)entry);
    delete((void*)entry, DsdEntrySize);
  }

  private static void CopyEntries(List<IntPtr> from, List<IntPtr> to)
  {
    foreach (IntPtr entry in to)
      FreeEntry(entry);
    to.Clear();
    foreach (IntPtr entry in from)
      to.Add(CopyEntry(entry));
  }

  internal static AcPlDSDData* acplDsdDataNew(AcPlDSDData* self) { EntriesOf(s_dsdDataEntries, self); return self; }

  internal static void acplDsdDataDestroy(AcPlDSDData* self)
  {
    List<IntPtr> entries;
    if (s_dsdDataEntries.TryGetValue((IntPtr)self, out entries))
    {
      foreach (IntPtr entry in entries)
        FreeEntry(entry);
      s_dsdDataEntries.Remove((IntPtr)self);
    }
  }

  internal static void acplDsdDataCopy(AcPlDSDData* to, AcPlDSDData* from)
  {
    CopyEntries(EntriesOf(s_dsdDataEntries, from), EntriesOf(s_dsdDataEntries, to));
  }

  internal static void acplDsdDataGetEntries(AcPlDSDData* data, NativeEntryCollection* entries)
  {
    CopyEntries(EntriesOf(s_dsdDataEntries, data), EntriesOf(s_dsdEntryCollections, entries));
  }

  internal static void acplDsdDataSetEntries(AcPlDSDData* data, NativeEntryCollection* entries)
  {
    CopyEntries(EntriesOf(s_dsdEntryCollections, entries), EntriesOf(s_dsdDataEntries, data));
  }

  internal static char* acplDsdDataGetLogFilePath(AcPlDSDData* data) { return null; }
  internal static char* acplDsdDataGetCategory(AcPlDSDData* data) { return null; }
  internal static char* acplDsdDataGetSet(AcPlDSDData* data) { return null; }
  internal static char* acplDsdDataGetSheetSet(AcPlDSDData* data) { return null; }
  internal static char* acplDsdDataGetPwd(AcPlDSDData* data) { return null; }
  internal static char* acplDsdDataGetDest(AcPlDSDData* data) { return null; }
  internal static char* acplDsdDataGetProjPath(AcPlDSDData* data) { return null; }
  internal static bool acplDsdDataGetPlotStampOn(AcPlDSDData* data) { return false; }
  internal static void acplDsdDataSetPlotStampOn(AcPlDSDData* data, bool value) { }
  internal static bool acplDsdDataGetIsHomogeneous(AcPlDSDData* data) { return false; }
  internal static void acplDsdDataSetIsHomogeneous(AcPlDSDData* data, bool value) { }
  internal static bool acplDsdDataGetIsSheetSet(AcPlDSDData* data) { return false; }
  internal static void acplDsdDataSetIsSheetSet(AcPlDSDData* data, bool value) { }
  internal static uint acplDsdDataGetNoOfCopies(AcPlDSDData* data) { return 0; }
  internal static void acplDsdDataSetNoOfCopies(AcPlDSDData* data, uint value) { }
  internal static uint acplDsdDataGetMinVer(AcPlDSDData* data) { return 0; }
  internal static void acplDsdDataSetMinVer(AcPlDSDData* data, uint value) { }
  internal static uint acplDsdDataGetMajVer(AcPlDSDData* data) { return 0; }
  internal static void acplDsdDataSetMajVer(AcPlDSDData* data, uint value) { }
  internal static AcPlDSDEntry.SheetType acplDsdDataGetSheetType(AcPlDSDData* data) { return default; }
  internal static void acplDsdDataSetSheetType(AcPlDSDData* data, AcPlDSDEntry.SheetType value) { }

  internal static AcPlDSDEntry* acplDsdEntryNew(AcPlDSDEntry* self) { return self; }
  internal static void acplDsdEntryDestroy(AcPlDSDEntry* self) { }
  internal static void acplDsdEntryCopy(AcPlDSDEntry* to, AcPlDSDEntry* from) { }
  internal static char* acplDsdEntryGetOSheet(AcPlDSDEntry* entry) { return null; }
  internal static char* acplDsdEntryGetNpsSrc(AcPlDSDEntry* entry) { return null; }
  internal static char* acplDsdEntryGetNps(AcPlDSDEntry* entry) { return null; }
  internal static char* acplDsdEntryGetTitle(AcPlDSDEntry* entry) { return null; }
  internal static char* acplDsdEntryGetLayout(AcPlDSDEntry* entry) { return null; }
  internal static char* acplDsdEntryGetDwgname(AcPlDSDEntry* entry) { return null; }

  internal static NativeEntryCollection* acplDsdEntryCollectionNew(NativeEntryCollection* self, int initialSize, int growLength)
  {
    EntriesOf(s_dsdEntryCollections, self);
    return self;
  }

  internal static int acplDsdEntryCollectionGetCount(NativeEntryCollection* collection)
  {
    return EntriesOf(s_dsdEntryCollections, collection).Count;
  }

  internal static AcPlDSDEntry* acplDsdEntryCollectionGetAt(NativeEntryCollection* collection, int index)
  {
    return (AcPlDSDEntry*)EntriesOf(s_dsdEntryCollections, collection)[index];
  }

  internal static void acplDsdEntryCollectionSetAt(NativeEntryCollection* collection, int index, AcPlDSDEntry* entry)
  {
    List<IntPtr> entries = EntriesOf(s_dsdEntryCollections, collection);
    IntPtr old = entries[index];
    entries[index] = CopyEntry((IntPtr)entry);
    FreeEntry(old);
  }

  internal static void acplDsdEntryCollectionInsertAt(NativeEntryCollection* collection, int index, AcPlDSDEntry* entry)
  {
    EntriesOf(s_dsdEntryCollections, collection).Insert(index, CopyEntry((IntPtr)entry));
  }

  internal static void acplDsdEntryCollectionRemoveAt(NativeEntryCollection* collection, int index)
  {
    acplDsdEntryCollectionRemoveAtEx(collection, index, index);
  }

  /// <summary>Removes the entries from start to end, both included.</summary>
  internal static void acplDsdEntryCollectionRemoveAtEx(NativeEntryCollection* collection, int start, int end)
  {
    List<IntPtr> entries = EntriesOf(s_dsdEntryCollections, collection);
    for (int i = start; i <= end; i++)
      FreeEntry(entries[i]);
    entries.RemoveRange(start, end - start + 1);
  }

  internal static void acplDsdEntryCollectionDestroyContents(NativeEntryCollection* collection)
  {
    List<IntPtr> entries = EntriesOf(s_dsdEntryCollections, collection);
    foreach (IntPtr entry in entries)
      FreeEntry(entry);
    s_dsdEntryCollections.Remove((IntPtr)collection);
  }
}
