// Stand-in for the native engine's functions that Module1.2.cs to Module1.9.cs call and that no
// file defines (container internals, native destructors and copy constructors, COM and runtime
// helpers), and for the bodiless externs of Module1.7.cs. No engine is behind them: each returns
// success or the default value. Memory goes through @new/delete (Module1.Core.cs); a container's
// head node is a real zeroed block whose links point at itself, as an empty container's head does.
#pragma warning disable
using System;
using System.Runtime.InteropServices;

public unsafe partial struct NativeBuffer { }
public unsafe partial struct IUnknown { }

namespace Ice.IfcApi
{
  /// <summary>Same numbers as Seltevel.Ifc.IfcResult.</summary>
  public enum Result { Ok = 0, NotInitialized = 1, WrongName = 2, WrongType = 3, InternalError = 4 }

  public enum ValueType { Bool, Int, UInt, Real, String, Entity, Logical, Binary, Guid, Enum, Select, Vector }
}

public unsafe partial struct AcRibbonUtils
{
  public enum TriggerCondition { EventTrigger, QueryTrigger }
}

public unsafe partial struct CyvivikCvDbGrading
{
  /// <summary>Same numbers as Seltevel.Civil.GradingStatus: ok is 1.</summary>
  public enum EGradingStatus { eOk = 1 }
}

internal unsafe partial class Module1
{
  /// <summary>An empty container's head node: its three links point at itself, and it is marked as the head.</summary>
  private static void* NewSentinelNode()
  {
    long* node = (long*)@new(64uL);
    node[0] = node[1] = node[2] = (long)node;
    ((byte*)node)[24] = 1;
    ((byte*)node)[25] = 1;
    return node;
  }

  /// <summary>operator delete[] of msclr/interop/Marshal.cs.</summary>
  internal static void xzc(void* block) { delete(block); }

  /// <summary>Stood in for the extern in Module1.7.cs: the native bubble control's destructor.</summary>
  internal static void DestructBubbleControl(AcTrayItemBubbleWindowControl* control) { }

  /// <summary>Stores a handle to the value in pdx, as the native gcroot assignment does.</summary>
  internal static void xvg(object value)
  {
    if (value != null)
      pdx = (long)GCHandle.ToIntPtr(GCHandle.Alloc(value));
  }

  internal static long pdx;

  internal static Teigha.DatabaseServices.Entity ToMgdEntity(long entity, bool autoDelete)
  {
    return (Teigha.DatabaseServices.Entity)Teigha.Runtime.DisposableWrapper.Create(typeof(Teigha.DatabaseServices.Entity), (IntPtr)entity, autoDelete);
  }

  internal static ATL.IAtlStringMgr* AfxGetStringManager() { return default; }
  internal static AcDb3dSolid* zmz(void* a0) { return default; }
  internal static AcDbObjectId* yjo(NativeBlockPointer* a0, int a1) { return default; }
  internal static AcDbRegion* aczl(void* a0) { return default; }
  internal static AcEdInputPointFilter* yov(AcEdInputPointFilter* a0, AcEdInputPointFilter* a1) { return default; }
  internal static AcEdSettingsReactor* tqy() { return default; }
  internal static Ice.IfcApi.Entity* zku(Ice.IfcApi.Entity* a0, Ice.IfcApi.Entity* a1) { return default; }
  internal static bool yko(AcEdSettings* a0, AcString* a1, resbuf* a2) { return default; }
  internal static bool ykp(AcEdSettings* a0, AcString* a1, resbuf* a2) { return default; }
  internal static char* yiw(AcString* a0) { return default; }
  internal static int VariantChangeType(tagVARIANT* a0, tagVARIANT* a1, int a2, ushort a3) { return default; }
  internal static AcRibbonUtils.RibbonProperty acan(AcRibbonUtils.RibbonPropertyArgs* a0) { return default; }
  internal static int tsu(DocumentPointerRef* a0, MSXML2.IXMLDOMNode* a1) { return default; }
  internal static int wkb(NodePointerRef* a0, IUnknown* a1) { return default; }
  internal static int yjp(NativeBlockPointer* a0) { return default; }
  internal static Ice.IfcApi.VectorValue* zkx(Ice.IfcApi.Variant* a0, Ice.IfcApi.VectorValue* a1) { return a1; }
  internal static Ice.IfcApi.SelectValue* zky(Ice.IfcApi.Variant* a0, Ice.IfcApi.SelectValue* a1) { return a1; }
  internal static Ice.IfcApi.EnumValue* zkz(Ice.IfcApi.Variant* a0, Ice.IfcApi.EnumValue* a1) { return a1; }
  internal static Ice.IfcApi.Guid* zla(Ice.IfcApi.Variant* a0, Ice.IfcApi.Guid* a1) { return a1; }
  internal static Ice.IfcApi.Binary* zlb(Ice.IfcApi.Variant* a0, Ice.IfcApi.Binary* a1) { return a1; }
  internal static Ice.IfcApi.Logical* zlc(Ice.IfcApi.Variant* a0, Ice.IfcApi.Logical* a1) { return a1; }
  internal static Ice.IfcApi.Entity* zld(Ice.IfcApi.Variant* a0, Ice.IfcApi.Entity* a1) { return a1; }
  internal static Ice.IfcApi.String* zle(Ice.IfcApi.Variant* a0, Ice.IfcApi.String* a1) { return a1; }
  internal static Ice.IfcApi.ValueType zlj(Ice.IfcApi.Variant* a0) { return default; }
  internal static int znc(bvk* a0) { return default; }
  internal static long BuyListHead(std.NodeAllocator* a0) { return (long)NewSentinelNode(); }
  internal static long vnp(std.cmb* a0) { return (long)NewSentinelNode(); }
  internal static long vse(std.cnh* a0) { return (long)NewSentinelNode(); }
  internal static long vsf(std.cnj* a0) { return (long)NewSentinelNode(); }
  internal static long wwy(std.csx* a0, AcRibbonItem** a1) { return default; }
  internal static long wxc(std.csz* a0, AcRibbonPanelSource** a1) { return default; }
  internal static long wxg(std.ctb* a0, AcRibbonPanel** a1) { return default; }
  internal static long wxk(std.ctd* a0, AcRibbonTab** a1) { return default; }
  internal static long wxo(std.ctf* a0, AcRibbonControl** a1) { return default; }
  internal static long wyu(std.ItemAllocator* a0) { return (long)NewSentinelNode(); }
  internal static long wyv(std.PanelSourceAllocator* a0) { return (long)NewSentinelNode(); }
  internal static long wyw(std.PanelAllocator* a0) { return (long)NewSentinelNode(); }
  internal static long wyx(std.TabAllocator* a0) { return (long)NewSentinelNode(); }
  internal static long wyy(std.ControlAllocator* a0) { return (long)NewSentinelNode(); }
  internal static long* akhp(bvk* a0, int a1) { return default; }
  internal static object sdc(NativeCallbackA* a0) { return GCHandle.FromIntPtr(new IntPtr(*(long*)a0)).Target; }
  internal static object zlf(Ice.IfcApi.Variant* a0) { return default; }
  internal static object zlg(Ice.IfcApi.Variant* a0) { return default; }
  internal static object zlh(Ice.IfcApi.Variant* a0) { return default; }
  internal static object zli(Ice.IfcApi.Variant* a0) { return default; }
  internal static void ClearMapStorage(std.MapStorage* a0) { }
  internal static void ConstructElementRef(std.ElementRef* a0) { }
  internal static void ConstructKernelDescriptorBase(AcGsKernelDescriptor* a0) { }
  internal static void CopyMaterialRef(std.MaterialRef* a0, std.MaterialRef* a1) { }
  internal static void DestructBaseFullSubentPath(OdDbBaseFullSubentPath* a0) { }
  internal static void DestructBimMaterial(BimMaterialImp* a0) { }
  internal static void DestructConstraint3dHandle(NativeConstraint3dHandle* a0) { }
  internal static void DestructConstraintsGroup3dHandle(NativeConstraintsGroup3dHandle* a0) { }
  internal static void DestructDesignTableConfigurationEntryHandle(NativeDesignTableConfigurationEntryHandle* a0) { }
  internal static void DestructDesignTableConfigurationHandle(NativeDesignTableConfigurationHandle* a0) { }
  internal static void DestructDesignTableHandle(NativeDesignTableHandle* a0) { }
  internal static void DestructKernelDescriptorBase(AcGsKernelDescriptor* a0) { }
  internal static void DestructOdError(OdError* a0) { }
  internal static void DestructParameterHandle(NativeParameterHandle* a0) { }
  internal static void FreeLibrary(ulong a0) { }
  internal static void FreeMemory(byte* a0) { delete((void*)a0); }
  internal static void FreeMemory(ulong a0) { delete((void*)a0); }
  internal static void InitElementRange(std.ElementRangeBase* a0, std.ElementPointer* a1, std.ElementRef* a2) { }
  internal static void ReleaseMapHead(std.MapHead* a0) { }
  internal static void ReleaseMapIterator(std.MapIteratorHolder* a0) { }
  internal static void ReleaseNodeLink(std.NodeLink* a0) { }
  internal static void SetMemory(NativeBuffer* a0, int a1, int a2) { for (int i = 0; i < a2; i++) ((byte*)a0)[i] = (byte)a1; }
  internal static void SysFreeString(long a0) { }
  internal static void ThrowBadArrayNewLength() { throw new OverflowException("bad array new length"); }
  internal static void ThrowLengthError() { throw new ArgumentOutOfRangeException("_Count", "too long"); }
  internal static void TidyControlVector(std.ControlVector* a0) { }
  internal static void TidyItemVector(std.ItemVector* a0) { }
  internal static void TidyList(std.ListNode* a0, std.NodeAllocator* a1) { }
  internal static void TidyMap(std.MapList* a0, std.MapValueBase* a1) { }
  internal static void TidyPanelSourceVector(std.PanelSourceVector* a0) { }
  internal static void TidyPanelVector(std.PanelVector* a0) { }
  internal static void TidyTabVector(std.TabVector* a0) { }
  internal static void VariantClear(tagVARIANT* a0) { }
  internal static void aabu(CyvivikCvAttribVariant* a0, CyvivikCvDataType a1) { }
  internal static void aadj(CyvivikCvCivil3dEntityInfo* a0) { }
  internal static void aafu(CyvivikCvDbPoint* a0) { }
  internal static void aahk(CyvivikCvDbPointGroup* a0) { }
  internal static void aaie(CyvivikCvDbGisPropertyManager* a0) { }
  internal static void aaif(AcDbObject* a0) { }
  internal static void aalr(CyvivikCvDbLabelStyle* a0) { }
  internal static void aamo(CyvivikCvDbLabelStyleArrow* a0) { }
  internal static void aani(CyvivikCvDbLabelStyleBlock* a0) { }
  internal static void aans(CyvivikCvDbLabelStyleComponent* a0) { }
  internal static void aaow(CyvivikCvDbLabelStyleLine* a0) { }
  internal static void aare(CyvivikCvDbStyle* a0) { }
  internal static void aask(CyvivikCvDbStylePartDisplaySettings* a0) { }
  internal static void aawm(CyvivikCvTinTriangle* a0) { }
  internal static void aazg(CyvivikCvTinPoint* a0, CyvivikCvTinPoint* a1) { }
  internal static void abku(CyvivikDmAuditOperation* a0) { }
  internal static void abkw(CyvivikDmAuditReport* a0) { }
  internal static void abky(CyvivikDmAuditFlaw* a0) { }
  internal static void abla(AcDbModelerThreadLock* a0) { }
  internal static void ablb(AcDbModelerThreadLock* a0) { }
  internal static void accy(std.csq* a0) { }
  internal static void acedCallBackOnCancel() { }
  internal static void acff(CyvivikIUpdateFeatureScope* a0) { }
  internal static void acfh(CyvivikIFeatureReconstructionScope* a0) { }
  internal static void acfw(CyvivikSmBendFeature* a0) { }
  internal static void acfy(CyvivikIFeature* a0) { }
  internal static void acgb(CyvivikSmFlangeFeature* a0) { }
  internal static void acgn(CyvivikSmJunctionFeature* a0) { }
  internal static void acgz(CyvivikSmBendReliefFeature* a0) { }
  internal static void achq(CyvivikSmCornerReliefFeature* a0) { }
  internal static void acic(CyvivikSmLoftedBendFeature* a0) { }
  internal static void acin(CyvivikSmMiterFeature* a0) { }
  internal static void aciw(CyvivikSmWrongBendFeature* a0) { }
  internal static void acja(CyvivikSmWrongFlangeFeature* a0) { }
  internal static void acjg(CyvivikSmFormFeature* a0) { }
  internal static void acjs(CyvivikSmRibFeature* a0) { }
  internal static void acke(CyvivikSmHemFeature* a0) { }
  internal static void aclz(CyvivikSmTabFeature* a0) { }
  internal static void acmi(CyvivikSmZeroBendFeature* a0) { }
  internal static void acmx(CyvivikSmBevelFeature* a0) { }
  internal static void acng(CyvivikSmTJunctionFeature* a0) { }
  internal static void acoz(CyvivikSmTTabFeature* a0) { }
  internal static void acpo(CyvivikSmUnfoldedBendLine* a0) { }
  internal static void acpo(CyvivikSmUnfoldedBendLine* a0, CyvivikSmUnfoldedBendLine* a1) { }
  internal static void acqb(CyvivikSmUnfoldedBevelEdge* a0) { }
  internal static void acqb(CyvivikSmUnfoldedBevelEdge* a0, CyvivikSmUnfoldedBevelEdge* a1) { }
  internal static void acqi(CyvivikSmUnfoldedFormFeatureWires* a0) { }
  internal static void acqi(CyvivikSmUnfoldedFormFeatureWires* a0, CyvivikSmUnfoldedFormFeatureWires* a1) { }
  internal static void acqn(CyvivikSmUnfoldedFeature* a0) { }
  internal static void acqz(CyvivikSmUnfoldedBendFeature* a0) { }
  internal static void acrd(CyvivikSmUnfoldedLoftedBendFeature* a0) { }
  internal static void acrg(CyvivikSmUnfoldedJunctionFeature* a0) { }
  internal static void acrj(CyvivikSmUnfoldedFlangeFeature* a0) { }
  internal static void acrm(CyvivikSmUnfoldedTabFeature* a0) { }
  internal static void acrp(CyvivikSmUnfoldedMiterFeature* a0) { }
  internal static void acrt(CyvivikSmUnfoldedBendReliefFeature* a0) { }
  internal static void acsa(CyvivikSmUnfoldedCornerReliefFeature* a0) { }
  internal static void acsg(CyvivikSmUnfoldedFormFeature* a0) { }
  internal static void acsl(CyvivikSmUnfoldedRibFeature* a0) { }
  internal static void acso(CyvivikSmUnfoldedBevelFeature* a0) { }
  internal static void acsx(CyvivikSmUnfoldedHemFeature* a0) { }
  internal static void acxx(CyvivikSmSheetMetalContext* a0) { }
  internal static void acxz(CyvivikSheetMetal.CyvivikFaceFeatureAdjacency* a0) { }
  internal static void acyh(CyvivikSheetMetal.CyvivikFeatureAdjacency* a0) { }
  internal static void acyh(CyvivikSheetMetal.CyvivikFeatureAdjacency* a0, CyvivikSheetMetal.CyvivikFaceFeatureAdjacency* a1, AcDbFullSubentPath* a2) { }
  internal static void aczd(CyvivikSmBendCreator* a0) { }
  internal static void aczd(CyvivikSmBendCreator* a0, CyvivikSmBendCreator* a1) { }
  internal static void acze(CyvivikSmBendCreator* a0) { }
  internal static void aczj(CyvivikSmDelete* a0) { }
  internal static void aczj(CyvivikSmDelete* a0, CyvivikSmDelete* a1) { }
  internal static void aczk(CyvivikSmDelete* a0) { }
  internal static void adab(CyvivikSmFlangeBase* a0) { }
  internal static void adab(CyvivikSmFlangeBase* a0, CyvivikSmFlangeBase* a1) { }
  internal static void adac(CyvivikSmFlangeBase* a0) { }
  internal static void adap(CyvivikSmFlangeBend* a0) { }
  internal static void adap(CyvivikSmFlangeBend* a0, CyvivikSmFlangeBend* a1) { }
  internal static void adaq(CyvivikSmFlangeBend* a0) { }
  internal static void adaz(CyvivikSmFlangeConnect* a0) { }
  internal static void adaz(CyvivikSmFlangeConnect* a0, CyvivikSmFlangeConnect* a1) { }
  internal static void adba(CyvivikSmFlangeConnect* a0) { }
  internal static void adbf(CyvivikSmFlangeContour* a0) { }
  internal static void adbf(CyvivikSmFlangeContour* a0, CyvivikSmFlangeContour* a1) { }
  internal static void adbg(CyvivikSmFlangeContour* a0) { }
  internal static void adct(CyvivikSmFlangeEdge* a0) { }
  internal static void adct(CyvivikSmFlangeEdge* a0, CyvivikSmFlangeEdge* a1) { }
  internal static void adcu(CyvivikSmFlangeEdge* a0) { }
  internal static void addc(CyvivikSmFlangeFlip* a0) { }
  internal static void addc(CyvivikSmFlangeFlip* a0, CyvivikSmFlangeFlip* a1) { }
  internal static void addd(CyvivikSmFlangeFlip* a0) { }
  internal static void addk(CyvivikSmJunctionCreator* a0) { }
  internal static void addk(CyvivikSmJunctionCreator* a0, CyvivikSmJunctionCreator* a1) { }
  internal static void addl(CyvivikSmJunctionCreator* a0) { }
  internal static void addp(CyvivikSmJunctionSwitcher* a0) { }
  internal static void addp(CyvivikSmJunctionSwitcher* a0, CyvivikSmJunctionSwitcher* a1) { }
  internal static void addq(CyvivikSmJunctionSwitcher* a0) { }
  internal static void adee(CyvivikSmLofter* a0) { }
  internal static void adee(CyvivikSmLofter* a0, CyvivikSmLofter* a1) { }
  internal static void adef(CyvivikSmLofter* a0) { }
  internal static void ades(CyvivikSmReliefCreator* a0) { }
  internal static void ades(CyvivikSmReliefCreator* a0, CyvivikSmReliefCreator* a1) { }
  internal static void adfh(CyvivikSmReliefSwitcher* a0) { }
  internal static void adfh(CyvivikSmReliefSwitcher* a0, CyvivikSmReliefSwitcher* a1) { }
  internal static void adfs(CyvivikSmRepair* a0) { }
  internal static void adfs(CyvivikSmRepair* a0, CyvivikSmRepair* a1) { }
  internal static void adgc(CyvivikSmRibCreator* a0) { }
  internal static void adgc(CyvivikSmRibCreator* a0, CyvivikSmRibCreator* a1) { }
  internal static void adhe(CyvivikSmTabCreator* a0) { }
  internal static void adhe(CyvivikSmTabCreator* a0, CyvivikSmTabCreator* a1) { }
  internal static void adhy(CyvivikSmTabEdgeCreator* a0) { }
  internal static void adhy(CyvivikSmTabEdgeCreator* a0, CyvivikSmTabEdgeCreator* a1) { }
  internal static void adiw(CyvivikSmHemCreator* a0) { }
  internal static void adiw(CyvivikSmHemCreator* a0, CyvivikSmHemCreator* a1) { }
  internal static void adjd(CyvivikSmExplode* a0) { }
  internal static void adjd(CyvivikSmExplode* a0, CyvivikSmExplode* a1) { }
  internal static void adjx(CyvivikSmSplit* a0) { }
  internal static void adjx(CyvivikSmSplit* a0, CyvivikSmSplit* a1) { }
  internal static void adko(CyvivikIUnfoldGroupAppearance* a0) { }
  internal static void adko(CyvivikIUnfoldGroupAppearance* a0, CyvivikIUnfoldGroupAppearance* a1) { }
  internal static void adkp(CyvivikIUnfoldGroupAppearance* a0) { }
  internal static void adlw(CyvivikIUnfoldAppearance* a0) { }
  internal static void adlw(CyvivikIUnfoldAppearance* a0, CyvivikIUnfoldAppearance* a1) { }
  internal static void adlx(CyvivikIUnfoldAppearance* a0) { }
  internal static void adnb(CyvivikSmUnfoldOperation* a0) { }
  internal static void adnb(CyvivikSmUnfoldOperation* a0, CyvivikSmUnfoldOperation* a1) { }
  internal static void adnc(CyvivikSmUnfoldOperation* a0) { }
  internal static void adnk(CyvivikSmAssemblyExportReactor* a0) { }
  internal static void adny(CyvivikSmAssemblyExport* a0) { }
  internal static void adny(CyvivikSmAssemblyExport* a0, CyvivikSmAssemblyExport* a1) { }
  internal static void adoe(CyvivikSmSideSelection* a0) { }
  internal static void adoe(CyvivikSmSideSelection* a0, CyvivikSmSideSelection* a1) { }
  internal static void adok(CyvivikFeatureIdError* a0) { }
  internal static void adok(CyvivikFeatureIdError* a0, AcDbObjectId* a1, int a2, CyvivikFeatureIdError.EValidationErrorId a3, char* a4) { }
  internal static void adok(CyvivikFeatureIdError* a0, CyvivikFeatureIdError* a1) { }
  internal static void ados(CyvivikFeatureValidation* a0) { }
  internal static void ados(CyvivikFeatureValidation* a0, CyvivikFeatureValidation* a1) { }
  internal static void adtc(CyvivikSmConverter* a0) { }
  internal static void adtc(CyvivikSmConverter* a0, CyvivikSmConverter* a1) { }
  internal static void tjr(MgUserInteraction* a0) { }
  internal static void tqj(NativeCommandClass* a0) { }
  internal static void tug(_bstr_t.Data_t* a0) { }
  internal static void tuj(ulong a0) { }
  internal static void uyn(std.ObjectIdBuffer* a0) { }
  internal static void uyr(std.GeomSetBuffer* a0) { }
  internal static void vaq() { }
  internal static void vas(std.ObjectIdBuffer* a0, ulong a1) { }
  internal static void vav() { }
  internal static void vaw(std.GeomSetBuffer* a0, ulong a1) { }
  internal static void ven(std.EntityArray* a0) { }
  internal static void vhh(std.CkeWrapper* a0) { }
  internal static void vhi(std.Civil3dEntityHolder* a0) { }
  internal static void vht(std.Civil3dEntityHolder* a0, CyvivikCvCivil3dEntityInfo* a1) { }
  internal static void viz(CyvivikCvCivil3dEntityInfo* a0, CyvivikCvCivil3dEntityInfo* a1) { }
  internal static void vnm(std.cma* a0, std.cmb* a1) { }
  internal static void voi(std.cmi* a0) { }
  internal static void vqb(std.cmo* a0) { }
  internal static void vrk(std.cnc* a0) { }
  internal static void vry(std.cng* a0, std.cnh* a1) { }
  internal static void vrz(std.cnf* a0, std.cnj* a1) { }
  internal static void vsm(std.cmz* a0, OpaqueBlock007Of16* a1, OpaqueBlock026Of64* a2) { }
  internal static void vtx(std.cnx* a0) { }
  internal static void wll(AcMgPanelBase* a0) { }
  internal static void wny(std.zj* a0) { }
  internal static void wwz(std.ItemIterPair* a0, std.ItemAllocator* a1) { }
  internal static void wxd(std.PanelSourceIterPair* a0, std.PanelSourceAllocator* a1) { }
  internal static void wxh(std.PanelIterPair* a0, std.PanelAllocator* a1) { }
  internal static void wxl(std.TabIterPair* a0, std.TabAllocator* a1) { }
  internal static void wxp(std.ControlIterPair* a0, std.ControlAllocator* a1) { }
  internal static void xtz(NativeFeatureIdErrorStorage* a0) { }
  internal static void xyk(std.aak* a0) { }
  internal static void xyt(NativeBlockPointer* a0) { }
  internal static void ycr(OdRxObjectPtr* a0) { }
  internal static void yke(AcEdInplaceTextEditorSettings* a0) { }
  internal static void ykl(AcEdSettingsReactor* a0) { }
  internal static void ykm(AcEdSettingsReactor* a0) { }
  internal static void ykz(AcEdXrefFileLock* a0) { }
  internal static void ylg(caf* a0) { }
  internal static void ylv(AcDbDimData* a0) { }
  internal static void yng(void* a0) { }
  internal static void ynh(OdGeEntity3d* a0) { }
  internal static void yrp(bog* a0, int a1, int a2) { }
  internal static void zht(Ice.IfcApi.SelectValue* a0) { }
  internal static void zib(Ice.IfcApi.VectorValue* a0) { }
  internal static void zif(Ice.IfcApi.EnumValue* a0) { }
  internal static void zio(Ice.IfcApi.Logical* a0) { }
  internal static void zjj(Ice.IfcApi.Header* a0) { }
  internal static void zkd(Ice.IfcApi.Binary* a0) { }
  internal static void zkl(Ice.IfcApi.Guid* a0) { }
  internal static void zkv(Ice.IfcApi.Entity* a0) { }
  internal static void zll(Ice.IfcApi.String* a0) { }
  internal static void zni(BimIfcImportReactorInstance* a0) { }
  internal static void zoj(BimIfcImportInfo* a0) { }
  internal static void zok(BimIfcImportInfo* a0) { }
  internal static void zol(bzi* a0, int a1, int a2) { }
  internal static void zvk(cka* a0, int a1, int a2) { }
  internal static void zvl(cka* a0) { }
  internal static void* AllocateLargeBlock(ulong a0) { return @new(a0); }
  internal static void* AllocateManuallyAligned(ulong a0) { return @new(a0); }
  internal static void* ycf(AcRxObject* a0, bool a1) { return default; }
}
