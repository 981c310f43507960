// Stand-in for the native engine's functions called by the start path (Module1.cs,
// ApplicationServices, Runtime): operator new/delete on real memory, the application object and
// the open documents as real allocated blocks (made by the host through hostNewApplication and
// hostNewDocument), the application's load/unload message dispatch, the document iterator, the
// command line (it knows no commands, so each input comes back to the document as an unknown
// command), the user profile as values kept by key, and the runtime-library helpers that
// Module1.cs calls. Everything else returns success or a default.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

#pragma warning disable

public unsafe partial struct AcRx
{
  public enum AppMsgCode { kInitAppMsg, kUnloadAppMsg }
  public enum AppRetCode { kRetOK }
}

public unsafe partial struct resbuf
{
  public resbuf* rbnext;
  public short restype;
  public resbuf_resval resval;
}

[StructLayout(LayoutKind.Explicit)]
public unsafe partial struct resbuf_resval
{
  [FieldOffset(0)] public double rreal;
  [FieldOffset(0)] public short rint;
  [FieldOffset(0)] public int rlong;
  [FieldOffset(0)] public char* rstring;
}

public unsafe partial struct tagVARIANT { }

internal unsafe partial class Module1
{
  // ---- memory ------------------------------------------------------------------------------

  internal static void* @new(ulong size)
  {
    IntPtr block = Marshal.AllocHGlobal((IntPtr)(long)(size == 0 ? 1 : size));
    byte* p = (byte*)block;
    for (ulong i = 0; i < size; i++)
      p[i] = 0;
    return (void*)block;
  }

  internal static void delete(void* block, ulong size)
  {
    delete(block);
  }

  internal static void delete(void* block)
  {
    if (block != null)
      Marshal.FreeHGlobal((IntPtr)block);
  }

  /// <summary>The allocator's large-block path: the same heap here.</summary>
  internal static void* rsm(ulong size)
  {
    return @new(size);
  }

  internal static void odrxFree(void* block)
  {
    delete(block);
  }

  /// <summary>Array length overflow in an allocation.</summary>
  internal static void rkc()
  {
    throw new OverflowException("array too long");
  }

  internal static void AfxThrowMemoryException()
  {
    throw new OutOfMemoryException();
  }

  internal static void AfxThrowOleException(int hr)
  {
    throw new COMException(null, hr);
  }

  internal static void _com_issue_error(int hr)
  {
    throw new COMException(null, hr);
  }

  internal static void _atexit_m(delegate*<void> function)
  {
  }

  // ---- the application and its documents ------------------------------------------------

  private static CCyvivikMgdApp* s_app;
  private static readonly List<IntPtr> s_documents = new List<IntPtr>();
  private static AcApDocument* s_curDoc;

  /// <summary>
  /// Host side: allocates the application object, once.
  /// </summary>
  internal static IntPtr hostNewApplication()
  {
    if (s_app == null)
      s_app = (CCyvivikMgdApp*)@new(16uL);
    return (IntPtr)s_app;
  }

  /// <summary>
  /// Host side: opens a new document (a block of its own) and makes it the current one.
  /// </summary>
  internal static IntPtr hostNewDocument()
  {
    AcApDocument* doc = (AcApDocument*)@new(16uL);
    *(AcDbDatabase**)doc = (AcDbDatabase*)@new(16uL);
    s_documents.Add((IntPtr)doc);
    s_curDoc = doc;
    return (IntPtr)doc;
  }

  /// <summary>
  /// Host side: closes a document and frees its block.
  /// </summary>
  internal static void hostCloseDocument(IntPtr doc)
  {
    if (!s_documents.Remove(doc))
      return;
    if ((IntPtr)s_curDoc == doc)
      s_curDoc = s_documents.Count == 0 ? null : (AcApDocument*)s_documents[s_documents.Count - 1];
    delete(*(void**)doc);
    delete((void*)doc);
  }

  internal static AcRxArxApp* acrxGetApp()
  {
    return (AcRxArxApp*)s_app;
  }

  internal static AcApDocument* curDoc()
  {
    return s_curDoc;
  }

  internal static int documentCount()
  {
    return s_documents.Count;
  }

  /// <summary>
  /// The application's entry point: hands the load and unload messages to the application's
  /// handlers.
  /// </summary>
  internal static AcRx.AppRetCode xzd(AcRxArxApp* app, AcRx.AppMsgCode msg, void* pkt)
  {
    switch (msg)
    {
      case AcRx.AppMsgCode.kInitAppMsg:
        return OnInitApp((CCyvivikMgdApp*)app, pkt);
      case AcRx.AppMsgCode.kUnloadAppMsg:
        return OnUnloadApp((CCyvivikMgdApp*)app, pkt);
    }
    return AcRx.AppRetCode.kRetOK;
  }

  /// <summary>The base application's load handler.</summary>
  internal static AcRx.AppRetCode xzk(AcRxArxApp* app, void* pkt)
  {
    return AcRx.AppRetCode.kRetOK;
  }

  /// <summary>The base application's unload handler.</summary>
  internal static AcRx.AppRetCode xzl(AcRxArxApp* app, void* pkt)
  {
    return AcRx.AppRetCode.kRetOK;
  }

  /// <summary>
  /// A document iterator is a block holding the index of the next document.
  /// </summary>
  internal static AcApDocumentIterator* newAcApDocumentIterator()
  {
    return (AcApDocumentIterator*)@new(8uL);
  }

  internal static bool documentIteratorDone(AcApDocumentIterator* it)
  {
    return *(int*)it >= s_documents.Count;
  }

  internal static void documentIteratorStep(AcApDocumentIterator* it)
  {
    ++*(int*)it;
  }

  internal static AcApDocument* documentIteratorDocument(AcApDocumentIterator* it)
  {
    return documentIteratorDone(it) ? null : (AcApDocument*)s_documents[*(int*)it];
  }

  internal static void deleteAcApDocumentIterator(AcApDocumentIterator* it)
  {
    delete(it, 8uL);
  }

  internal static AcDbDatabase* acApDocumentDatabase(AcApDocument* doc)
  {
    return doc == null ? null : *(AcDbDatabase**)doc;
  }

  /// <summary>
  /// Runs the string on the document's command line. The stand-in engine defines no commands, so
  /// each input is reported to the document as an unknown command.
  /// </summary>
  internal static Acad.ErrorStatus acDocManagerSendStringToExecute(AcApDocument* doc, char* command, bool activate, bool wrapUpInactiveDoc, bool echoCommand)
  {
    if (activate && doc != null)
      s_curDoc = doc;
    Seltevel.ApplicationServices.Document document = Seltevel.ApplicationServices.Application.DocumentManager.FindDocument(doc);
    // An expression in parentheses goes to LISP, which announces its first line before it starts.
    string text = new string(command).Trim();
    if (text.StartsWith("("))
    {
      if (document != null)
        document.OnLispWillStartEvent(new Seltevel.ApplicationServices.LispWillStartEventArgs(text.Split('\n')[0]));
      return Acad.ErrorStatus.eOk;
    }
    // On the command line a space ends an input as Enter does.
    foreach (string name in new string(command).Split(new[] { ' ', '\t', '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries))
    {
      if (document != null)
        document.OnUnknownCommandEvent(new Seltevel.ApplicationServices.UnknownCommandEventArgs(name));
    }
    return Acad.ErrorStatus.eOk;
  }

  internal static Acad.ErrorStatus acDocManagerUnlockDocument(AcApDocument* doc) { return Acad.ErrorStatus.eOk; }
  internal static AcApDocument* appContextOpenDocument(char* fileName, bool readOnly, char* password) { return null; }
  internal static Acad.ErrorStatus yit(AcApDocument* doc, bool promptForSave) { return Acad.ErrorStatus.eOk; }
  internal static Acad.ErrorStatus yis(AcApDocument* doc) { return Acad.ErrorStatus.eOk; }
  internal static bool yiv(AcApDocument* doc) { return false; }
  internal static object acedGetVarValue(char* name) { return null; }
  internal static char* acadErrorStatusText(Acad.ErrorStatus status) { return null; }
  internal static int DDfromAC(Acad.ErrorStatus status) { return (int)status; }

  /// <summary>A result buffer is a real block; releasing frees the whole chain.</summary>
  internal static resbuf* acutNewRb(int type)
  {
    resbuf* rb = (resbuf*)@new((ulong)sizeof(resbuf));
    rb->restype = (short)type;
    return rb;
  }

  internal static void acutRelRb(resbuf* rb)
  {
    while (rb != null)
    {
      resbuf* next = rb->rbnext;
      if (rb->restype == 5005)
        delete(rb->resval.rstring);
      delete(rb);
      rb = next;
    }
  }

  // ---- unit conversions: the stand-in engine has no unit settings and converts nothing --------

  internal static Acad.ErrorStatus acdbAngToF(char* value, int unit, double* result) { return Acad.ErrorStatus.eOk; }
  internal static Acad.ErrorStatus acdbDisToF(char* value, int unit, double* result) { return Acad.ErrorStatus.eOk; }
  internal static Acad.ErrorStatus acdbAngToS(double value, int unit, int precision, char* buffer, int size) { return Acad.ErrorStatus.eOk; }
  internal static Acad.ErrorStatus acdbRToS(double value, int unit, int precision, char* buffer, int size) { return Acad.ErrorStatus.eOk; }

  // ---- the user profile: values kept by key for the life of the process ---------------------

  private static readonly Dictionary<string, object> s_profile = new Dictionary<string, object>();

  internal static bool acProfileContains(string path)
  {
    foreach (string key in s_profile.Keys)
      if (key.StartsWith(path, StringComparison.Ordinal))
        return true;
    return false;
  }

  internal static bool acProfileRead(string key, out object value)
  {
    return s_profile.TryGetValue(key, out value);
  }

  internal static void acProfileWrite(string key, object value)
  {
    s_profile[key] = value;
  }

  // ---- editor services called by ApplicationServices ------------------------------------------

  internal static void enableGraphicsFlushOnActiveDatabase(bool enable) { }
  internal static void flushGraphicsOnActiveDatabase() { }
  internal static bool RegisterSettings(AcEdSettings* settings) { return true; }
  internal static bool UnregisterSettings(AcEdSettings* settings) { return true; }
  internal static void* GetSettingsReactor() { return null; }
  internal static void AddSettingsReactor(AcEdSettingsReactor* reactor) { }
  internal static void RemoveSettingsReactor(AcEdSettingsReactor* reactor) { }
  internal static int GetXloadCtlType(AcEdXrefFileLock* fileLock) { return 0; }
  internal static Acad.ErrorStatus xrefFileLockReleaseFile(AcEdXrefFileLock* fileLock, bool A_0, bool A_1) { return Acad.ErrorStatus.eOk; }
  internal static void* GetCurrentInplaceTextEditor() { return null; }
  internal static void* GetNativeObject(OdRxObject* obj, bool unwrap) { return null; }
  internal static void InvokeInplaceTextEditor(AcDbMText* mtext, AcEdInplaceTextEditorSettings* settings) { }
  internal static void InplaceTextEditorSettingsDestructor(AcEdInplaceTextEditorSettings* settings) { }
  internal static double GetDefinedHeight(AcEdInplaceTextEditorSettings* settings) { return 0.0; }
  internal static void SetDefinedHeight(AcEdInplaceTextEditorSettings* settings, double height) { }
  internal static bool GetSimpleMText(AcEdInplaceTextEditorSettings* settings) { return false; }
  internal static void SetSimpleMText(AcEdInplaceTextEditorSettings* settings, bool simple) { }
  internal static bool GetTabSupported(AcEdInplaceTextEditorSettings* settings) { return false; }
  internal static void SetTabSupported(AcEdInplaceTextEditorSettings* settings, bool supported) { }
  internal static AcEdInplaceTextEditorSettings.EntityType GetEntityType(AcEdInplaceTextEditorSettings* settings) { return default; }
  internal static void SetEntityType(AcEdInplaceTextEditorSettings* settings, AcEdInplaceTextEditorSettings.EntityType type) { }
  internal static int GetEditFlags(AcEdInplaceTextEditorSettings* settings) { return 0; }
  internal static void SetEditFlags(AcEdInplaceTextEditorSettings* settings, int flags) { }

  // ---- native globals and handlers that the start path only stores or registers -----------

  internal static MgdApplicationReactorImpl* gub;
  internal static MgdAcApDocManagerReactorImpl* gua;

  internal static void rio() { }
  internal static void rly() { }
  internal static void rul() { }
  internal static void run() { }
  internal static void riw() { }

  internal static void rvd(CCyvivikMgdApp* app) { }
  internal static void rvf(CCyvivikMgdApp* app) { }
  internal static MgdApplicationReactorImpl* tlb(MgdApplicationReactorImpl* reactor) { return reactor; }
  internal static MgdAcApDocManagerReactorImpl* tmd(MgdAcApDocManagerReactorImpl* reactor) { return reactor; }

  // ---- runtime-library helpers --------------------------------------------------------------

  internal static int xxh(_RTL_CRITICAL_SECTION* section, uint spinCount, uint flags) { return 1; }
  internal static uint GetLastError() { return 0; }
  internal static void DeleteCriticalSection(_RTL_CRITICAL_SECTION* section) { }

  /// <summary>The byte length stored in the 4 bytes before the string.</summary>
  internal static uint SysStringByteLen(char* bstr)
  {
    return bstr == null ? 0u : *((uint*)bstr - 1);
  }

  /// <summary>A length-prefixed copy of the bytes, followed by a wide null.</summary>
  internal static char* SysAllocStringByteLen(sbyte* source, uint length)
  {
    byte* block = (byte*)@new(length + 6uL);
    *(uint*)block = length;
    if (source != null)
      Buffer.MemoryCopy(source, block + 4, length, length);
    return (char*)(block + 4);
  }

  internal static int VariantCopy(tagVARIANT* dest, tagVARIANT* source) { return 0; }
  internal static void VariantInit(tagVARIANT* variant) { }
  internal static void __ExceptionPtrDestroy(std.exception_ptr* ptr) { }

  internal static void* yci(OdRxObject* obj, bool unwrap) { return null; }
  internal static void ycm(OdRxObject* obj) { }
  internal static void yck(ManagedFactoryBase* factory) { }
  internal static void rtl(CyvivikMgObjectWrapperFactoryBase* factory) { }
  internal static void web(CyvivikMgdObjectFactoryBase* factory) { }
  internal static void xzy(ManagedObjectBvn* obj) { }
  internal static void rno(ATL.AtlCoreObject* obj) { }
  internal static void roe(std.StdAjyHolder* holder) { }
  internal static void roi(std.StdZpHolder* holder) { }
  internal static void rol(std.StdZlHolder* holder) { }
  internal static void xxp(std.StdZlHolder* holder) { }
  internal static void xxs(std.StdZpHolder* holder) { }
  internal static void rqc(std.StdAufNode* node, std.StdAwdAllocator* allocator) { }
  internal static std.StdAueBlock* rsw(std.StdAwdAllocator* allocator, std.StdAueBlock* head, std.OpaqueBlock028Of16* value) { return null; }
  internal static void sid(std.StdBrtNode* node) { }
  internal static void sif(std.StdBruNode* node) { }
  internal static void slu(std.StdBruNode* node, std.StdBrrValue* value) { }
  internal static void xya(wxPrivate.UntypedBufferData* data) { }
  internal static void xyq(std.StdAujNode.StdAujBxty* node) { }
  internal static void xyr(std.StdAukNode.StdAukBxty* node) { }
  internal static void xyu(std.StdAujNode* node) { }
  internal static void xyv(std.StdAukNode* node) { }
  internal static void xyw(std.StdBarNode* node, int* value) { }
  internal static void xza(OdError* self, OdError* other) { }
}
