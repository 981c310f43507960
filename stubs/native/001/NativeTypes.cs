// Stand-in for the native engine of the CAD application (the host): the native types that part 001
// names, as empty structs and enums. Generated from the call sites; nothing here is the engine.
#pragma warning disable

public unsafe partial struct ACPL_PREVIEWENDPLOT { }
namespace ATL
{
  public unsafe partial struct ATLImplementationDetails
  {
    public unsafe partial struct CAtlStringMgrStaticInitializer { }
  }
  public unsafe partial struct AtlCoreObject { }
  public unsafe partial struct AtlStrViewA { }
  public unsafe partial struct AtlStrViewB { }
  public unsafe partial struct AtlStrViewC { }
  public unsafe partial struct AtlStrViewD { }
  public unsafe partial struct AtlStrViewE { }
  public unsafe partial struct AtlStrViewF { }
  public unsafe partial struct AtlStrViewG { }
  public unsafe partial struct AtlStrViewH { }
  public unsafe partial struct AtlStrViewI { }
  public unsafe partial struct AtlStrViewJ { }
  public unsafe partial struct AtlStrViewK { }
  public unsafe partial struct AtlStrViewL { }
  public unsafe partial struct AtlStrViewM { }
  public unsafe partial struct AtlStrViewN { }
  public unsafe partial struct AtlStrViewO { }
  public unsafe partial struct AtlStrViewP { }
  public unsafe partial struct AtlStrViewQ { }
  public unsafe partial struct AtlStrViewR { }
  public unsafe partial struct AtlStrViewS { }
  public unsafe partial struct AtlStrViewT { }
  public unsafe partial struct AtlStrViewU { }
  public unsafe partial struct AtlStrViewV { }
  public unsafe partial struct AtlStrViewW { }
  public unsafe partial struct CAtlReleaseManagedClassFactories { }
  public unsafe partial struct CAtlStringMgr { }
  public unsafe partial struct CComBSTR { }
  public unsafe partial struct CComCriticalSection { }
  public unsafe partial struct CComVariant { }
  public unsafe partial struct CFileTimeSpan { }
  public unsafe partial struct CHandle { }
  public unsafe partial struct CNilStringData { }
  public unsafe partial struct IAtlStringMgr { }
  public unsafe partial struct atm { }
  public unsafe partial struct cac { }
}
public unsafe partial struct Ac3dDwfNavTreeNode { }
public unsafe partial struct AcApDocument
{
  public enum SaveFormat { }
}
public unsafe partial struct AcApDocumentIterator { }
public unsafe partial struct AcApStatusBar { }
public unsafe partial struct AcBoundary { }
public unsafe partial struct AcConstraint { }
public unsafe partial struct AcConstraintsGroup { }
public unsafe partial struct AcDMMSheetReactorInfo { }
public unsafe partial struct AcDb3dSolid { }
public unsafe partial struct AcDbDatabase { }
public unsafe partial struct AcDbDimData { }
public unsafe partial struct AcDbEntity { }
public unsafe partial struct AcDbFullSubentPath { }
public unsafe partial struct AcDbMText { }
public unsafe partial struct AcDbModelerThreadLock { }
public unsafe partial struct AcDbObject { }
public unsafe partial struct AcDbObjectId { }
public unsafe partial struct AcDbPlotSettings { }
public unsafe partial struct AcDbRegion { }
public unsafe partial struct AcDbSubDMesh { }
public unsafe partial struct AcDbSubentId { }
public unsafe partial struct AcDbViewport { }
public unsafe partial struct AcEdInplaceTextEditor { }
public unsafe partial struct AcEdInplaceTextEditorSettings
{
  public enum EntityType { }
}
public unsafe partial struct AcEdInputPoint { }
public unsafe partial struct AcEdInputPointFilter { }
public unsafe partial struct AcEdInputPointFilterResult { }
public unsafe partial struct AcEdInputPointMonitorResult { }
public unsafe partial struct AcEdJig { }
public unsafe partial struct AcEdQuadItemRegistry { }
public unsafe partial struct AcEdQuadItems { }
public unsafe partial struct AcEdQuadReactorManager { }
public unsafe partial struct AcEdQuadSelection { }
public unsafe partial struct AcEdSelectionSetService
{
  public unsafe partial struct SelectionIndex { }
  public unsafe partial struct SubentSelectionIndex { }
}
public unsafe partial struct AcEdSettings { }
public unsafe partial struct AcEdSettingsReactor { }
public unsafe partial struct AcEdXrefFileLock { }
public unsafe partial struct AcGiKernelDescriptor { }
public unsafe partial struct AcGsGraphicsKernel { }
public unsafe partial struct AcGsKernelDescriptor { }
public unsafe partial struct AcGsManager { }
public unsafe partial struct AcGsView { }
public unsafe partial struct AcMgJig { }
public unsafe partial struct AcMgPalette { }
public unsafe partial struct AcMgPaletteSet { }
public unsafe partial struct AcMgPanel { }
public unsafe partial struct AcMgPanelBase { }
public unsafe partial struct AcPane { }
public unsafe partial struct AcPlDSDEntry
{
  public enum SheetType { }
}
public unsafe partial struct AcPlPlotConfig { }
public unsafe partial struct AcPlPlotConfigInfo { }
public unsafe partial struct AcPlPlotEngine { }
public unsafe partial struct AcPlPlotInfo { }
public unsafe partial struct AcPlPlotInfoValidator
{
  public enum MatchingPolicy { }
}
public unsafe partial struct AcPlPlotLogger { }
public unsafe partial struct AcPlPlotPageInfo { }
public unsafe partial struct AcPlPlotProgress { }
public unsafe partial struct AcPlPlotProgressDialog { }
public unsafe partial struct AcPlPlotReactor { }
public unsafe partial struct AcPublishUIReactorInfo { }
public unsafe partial struct AcRibbonCombo { }
public unsafe partial struct AcRibbonCommandItem { }
public unsafe partial struct AcRibbonControl { }
public unsafe partial struct AcRibbonItem { }
public unsafe partial struct AcRibbonLabel { }
public unsafe partial struct AcRibbonList { }
public unsafe partial struct AcRibbonListButton { }
public unsafe partial struct AcRibbonPaletteSet { }
public unsafe partial struct AcRibbonPanel { }
public unsafe partial struct AcRibbonPanelBreak { }
public unsafe partial struct AcRibbonPanelSource { }
public unsafe partial struct AcRibbonRowBreak { }
public unsafe partial struct AcRibbonRowPanel { }
public unsafe partial struct AcRibbonSeparator { }
public unsafe partial struct AcRibbonSplitButton { }
public unsafe partial struct AcRibbonTab { }
public unsafe partial struct AcRibbonTextBox { }
public unsafe partial struct AcRibbonToggleButton { }
public unsafe partial struct AcRibbonUtils
{
  public unsafe partial struct RibbonBoolPropertyArgs { }
  public unsafe partial struct RibbonIntPropertyArgs { }
  public unsafe partial struct RibbonPropertyArgs { }
}
public unsafe partial struct AcRx
{
}
public unsafe partial struct AcRxArxApp { }
public unsafe partial struct AcRxClass { }
public unsafe partial struct AcRxObject { }
public unsafe partial struct AcSelectionData { }
public unsafe partial struct AcString { }
public unsafe partial struct AcTrayItem { }
public unsafe partial struct AcTrayItemBubbleWindowControl { }
public unsafe partial struct AcUi
{
  public unsafe partial struct CWnd { }
}
public unsafe partial struct AcUniqueString { }
public unsafe partial struct AcVariable { }
public unsafe partial struct AnchorFeaturePEHandle { }
public unsafe partial struct AnchorFeaturePEImp { }
public unsafe partial struct AsdkHlrCollector { }
public unsafe partial struct AsdkHlrData
{
  public enum Visibility { }
}
public unsafe partial struct AttribVariantImp { }
public unsafe partial struct AttributePointerRef { }
public unsafe partial struct AuditFlawImpl { }
public unsafe partial struct AuditOperationImpl { }
public unsafe partial struct AuditReportImpl { }
public unsafe partial struct BimApi
{
  public unsafe partial struct CyvivikIfcExportOptions
  {
    public enum EModelViewDefType { }
    public enum EOptionFlags { }
  }
  public unsafe partial struct MatchingGeomSets { }
  public enum ResultStatus { }
}
public unsafe partial struct BimAssetsImp { }
public unsafe partial struct BimAttributeSetImp { }
public unsafe partial struct BimBuildingImp { }
public unsafe partial struct BimClassificationImp { }
public unsafe partial struct BimCompositionImp { }
public unsafe partial struct BimDialogsImp { }
public unsafe partial struct BimExportContextImp { }
public unsafe partial struct BimIfcExportReactor { }
public unsafe partial struct BimIfcExportReactorImp { }
public unsafe partial struct BimIfcExportReactorInstance
{
  public unsafe partial struct Context { }
}
public unsafe partial struct BimIfcImportInfo { }
public unsafe partial struct BimIfcImportReactor { }
public unsafe partial struct BimIfcImportReactorImp { }
public unsafe partial struct BimIfcImportReactorInstance
{
  public unsafe partial struct Context { }
}
public unsafe partial struct BimImportContextImp { }
public unsafe partial struct BimImportInfoImp { }
public unsafe partial struct BimInformationalAssetsImp { }
public unsafe partial struct BimLinearGeometryImp { }
public unsafe partial struct BimMaterialImp { }
public unsafe partial struct BimNameSpaces { }
public unsafe partial struct BimNameSpacesImp { }
public unsafe partial struct BimObjectImp { }
public unsafe partial struct BimPhysicalAssetsImp { }
public unsafe partial struct BimPlyImp { }
public unsafe partial struct BimPoliciesImp { }
public unsafe partial struct BimProfileImp { }
public unsafe partial struct BimPropertyInfo { }
public unsafe partial struct BimPropertySetImp { }
public unsafe partial struct BimRoomImp { }
public unsafe partial struct BimSpatialLocationImp { }
public unsafe partial struct BimStoryImp { }
public unsafe partial struct CAdUiDockControlBar { }
public unsafe partial struct CAdUiPalette { }
public unsafe partial struct CAdUiPaletteSet
{
}
public unsafe partial struct CControlBar { }
public unsafe partial struct CCyvivikMgdApp { }
public unsafe partial struct CDumpContext { }
public unsafe partial struct CGsReactorImpl { }
public unsafe partial struct CPlReactorImpl { }
public unsafe partial struct CPoint { }
public unsafe partial struct CRect { }
public unsafe partial struct CWnd { }
public unsafe partial struct Civil3dEntityHolder { }
public unsafe partial struct CivilAlignment3dImp { }
public unsafe partial struct CivilAlignmentHorizontalArcImp { }
public unsafe partial struct CivilAlignmentHorizontalCurveImp { }
public unsafe partial struct CivilAlignmentHorizontalLineImp { }
public unsafe partial struct CivilAlignmentHorizontalPIImp { }
public unsafe partial struct CivilAlignmentHorizontalSCSImp { }
public unsafe partial struct CivilAlignmentHorizontalSSCSSImp { }
public unsafe partial struct CivilAlignmentHorizontalSTSImp { }
public unsafe partial struct CivilAlignmentHorizontalSpiralImp { }
public unsafe partial struct CivilAlignmentVerticalArcImp { }
public unsafe partial struct CivilAlignmentVerticalCurveImp { }
public unsafe partial struct CivilAlignmentVerticalElementImp { }
public unsafe partial struct CivilAlignmentVerticalImp { }
public unsafe partial struct CivilAlignmentVerticalPVIImp { }
public unsafe partial struct CivilAlignmentVerticalParabolaImp { }
public unsafe partial struct CivilAlignmentVerticalTangentImp { }
public unsafe partial struct CivilAlignmentViewImp { }
public unsafe partial struct CivilAlignmentViewVerticalImp { }
public unsafe partial struct CivilCurveBaseImp { }
public unsafe partial struct CivilCurveLabelStyleManagerImp { }
public unsafe partial struct CivilEntityBaseImp { }
public unsafe partial struct CivilGisFeatureAttributeDataImp { }
public unsafe partial struct CivilGisFeatureAttributeDefinitionImp { }
public unsafe partial struct CivilGisFeatureAttributeImp { }
public unsafe partial struct CivilGisFeatureImp { }
public unsafe partial struct CivilGisLayerDefinitionImp { }
public unsafe partial struct CivilGisLayerImp { }
public unsafe partial struct CivilGisPropertyManagerImp { }
public unsafe partial struct CivilGisTableImp { }
public unsafe partial struct CivilLabelArrowImp { }
public unsafe partial struct CivilLabelStyleBlockImp { }
public unsafe partial struct CivilLabelStyleComponentImp { }
public unsafe partial struct CivilLabelStyleImp { }
public unsafe partial struct CivilLabelStyleLineImp { }
public unsafe partial struct CivilLabelStyleTextImp { }
public unsafe partial struct CivilLineLabelStyleManagerImp { }
public unsafe partial struct CivilObjectBaseImp { }
public unsafe partial struct CivilObjectManagerImp { }
public unsafe partial struct CivilPointEntityRefImp { }
public unsafe partial struct CivilPointGroupImp { }
public unsafe partial struct CivilPointGroupManagerImp { }
public unsafe partial struct CivilPointImp { }
public unsafe partial struct CivilPointLabelStyleManagerImp { }
public unsafe partial struct CivilStyleImp { }
public unsafe partial struct CivilStyleManagerImp { }
public unsafe partial struct CivilStylePartDisplaySettingsImp { }
public unsafe partial struct CivilSubObjectBaseImp { }
public unsafe partial struct CivilSurfaceContourLabelStyleManagerImp { }
public unsafe partial struct CivilSurfaceElevationLabelStyleManagerImp { }
public unsafe partial struct CivilSurfaceImp { }
public unsafe partial struct CivilSurfaceSlopeLabelStyleManagerImp { }
public unsafe partial struct CivilSymbolStyleImp { }
public unsafe partial struct CivilSymbolStyleManagerImp { }
public unsafe partial struct CivilTin
{
  public unsafe partial struct Point3dComparator { }
}
public unsafe partial struct CivilTinSurfaceStaticImp { }
public unsafe partial struct ClientExtensionImp { }
public unsafe partial struct ConstraintsGroup3d { }
public unsafe partial struct ContextMenuExtensionImpl { }
public unsafe partial struct CvAttribVariant { }
public unsafe partial struct CyvivikAnchorFeaturePE { }
public unsafe partial struct CyvivikAssemblyExportImp { }
public unsafe partial struct CyvivikAssemblyExportReactorImp { }
public unsafe partial struct CyvivikBendCreatorImp { }
public unsafe partial struct CyvivikBendFeatureImp { }
public unsafe partial struct CyvivikBendReliefFeatureImp { }
public unsafe partial struct CyvivikBevelFeatureImp { }
public unsafe partial struct CyvivikBimMaterial { }
public unsafe partial struct CyvivikComponentDefinition { }
public unsafe partial struct CyvivikComponentInstance { }
public unsafe partial struct CyvivikConverterImp { }
public unsafe partial struct CyvivikCornerReliefFeatureImp { }
public unsafe partial struct CyvivikCvAttribVariant { }
public unsafe partial struct CyvivikCvCivil3dEntityInfo { }
public unsafe partial struct CyvivikCvDataType { }
public unsafe partial struct CyvivikCvDb3dAlignment { }
public unsafe partial struct CyvivikCvDbCurve { }
public unsafe partial struct CyvivikCvDbGisFeature { }
public unsafe partial struct CyvivikCvDbGisLayer { }
public unsafe partial struct CyvivikCvDbGisPropertyManager { }
public unsafe partial struct CyvivikCvDbGrading
{
}
public unsafe partial struct CyvivikCvDbHAlignmentCurve { }
public unsafe partial struct CyvivikCvDbHAlignmentSTS { }
public unsafe partial struct CyvivikCvDbHAlignmentSpiral
{
  public enum ESpiralCurveType { }
  public enum ESpiralDefinitionType { }
}
public unsafe partial struct CyvivikCvDbLabelStyle
{
  public enum BorderType { }
  public enum DisplayMode { }
  public enum ForcedInsertion { }
  public enum LeaderAttachment { }
  public enum LeaderType { }
}
public unsafe partial struct CyvivikCvDbLabelStyleArrow { }
public unsafe partial struct CyvivikCvDbLabelStyleBlock
{
  public enum BlockAttachment { }
}
public unsafe partial struct CyvivikCvDbLabelStyleComponent
{
  public enum LabelAnchor { }
}
public unsafe partial struct CyvivikCvDbLabelStyleLine
{
  public enum LengthType { }
}
public unsafe partial struct CyvivikCvDbObject { }
public unsafe partial struct CyvivikCvDbObjectManager { }
public unsafe partial struct CyvivikCvDbPoint { }
public unsafe partial struct CyvivikCvDbPointGroup { }
public unsafe partial struct CyvivikCvDbPointGroupManager { }
public unsafe partial struct CyvivikCvDbStyle
{
  public enum OrientationRef { }
  public enum ScalingType { }
}
public unsafe partial struct CyvivikCvDbStylePartDisplaySettings { }
public unsafe partial struct CyvivikCvDbSubObject { }
public unsafe partial struct CyvivikCvDbSymbolStyle
{
  public enum CustomSymbol { }
  public enum SymbolType { }
}
public unsafe partial struct CyvivikCvDbTinSurface
{
  public enum ETinSurfaceStyle { }
}
public unsafe partial struct CyvivikCvDbTinSurfaceBoundary
{
  public enum ETinBoundaryType { }
}
public unsafe partial struct CyvivikCvDbTinSurfaceBreakline
{
  public enum ETinBreaklineType { }
  public enum ETinIntersectionElevation { }
}
public unsafe partial struct CyvivikCvDbTinSurfaceConstraint
{
  public enum ETinConstraintType { }
}
public unsafe partial struct CyvivikCvDbTinSurfaceDefinition { }
public unsafe partial struct CyvivikCvDbTinSurfaceDefinitionAddDrawingObjects
{
  public enum ETinIntersectionElevation { }
}
public unsafe partial struct CyvivikCvDbTinSurfaceDefinitionCreateFromC3D { }
public unsafe partial struct CyvivikCvDbTinSurfaceDefinitionCreateFromFaces { }
public unsafe partial struct CyvivikCvDbTinSurfaceDefinitionCreateFromLandXML { }
public unsafe partial struct CyvivikCvDbTinSurfaceDefinitionGroupDefs { }
public unsafe partial struct CyvivikCvDbTinSurfaceDefinitionModifyPointElevation { }
public unsafe partial struct CyvivikCvDbTinSurfaceDefinitionModifyPointsElevation { }
public unsafe partial struct CyvivikCvDbTinSurfaceDefinitionRemoveElevations { }
public unsafe partial struct CyvivikCvDbTinSurfaceDefinitionRemoveOuterEdges { }
public unsafe partial struct CyvivikCvDbTinSurfaceDefinitionRiseLower { }
public unsafe partial struct CyvivikCvDbTinSurfaceDefinitionTrianglesVisibility { }
public unsafe partial struct CyvivikCvDbTinSurfaceWall
{
  public enum ETinWallSide { }
  public enum ETinWallType { }
}
public unsafe partial struct CyvivikCvDbVAlignment
{
  public enum EVAlignmentType { }
}
public unsafe partial struct CyvivikCvDbVAlignmentElement
{
  public enum EParameterConstraint { }
  public enum ETangencyConstraint { }
}
public unsafe partial struct CyvivikCvDbVAlignmentPVI { }
public unsafe partial struct CyvivikCvDbView { }
public unsafe partial struct CyvivikCvGisFeatureAttribute { }
public unsafe partial struct CyvivikCvGisFeatureAttributeData { }
public unsafe partial struct CyvivikCvGisFeatureAttributeDefinition { }
public unsafe partial struct CyvivikCvGisLayerDefinition { }
public unsafe partial struct CyvivikCvGisTable { }
public unsafe partial struct CyvivikCvGradingRule
{
  public enum EGradingSide { }
  public enum EGradingSlopeFormat { }
  public enum EGradingType { }
}
public unsafe partial struct CyvivikCvGradingSlopeOffsetRule { }
public unsafe partial struct CyvivikCvGradingSlopeSurfaceRule { }
public unsafe partial struct CyvivikCvStationEquation
{
  public enum EStationEquationType { }
}
public unsafe partial struct CyvivikCvStationEquations { }
public unsafe partial struct CyvivikCvSurfaceDensify
{
  public unsafe partial struct DensifyParams { }
}
public unsafe partial struct CyvivikCvTinEdge { }
public unsafe partial struct CyvivikCvTinPoint { }
public unsafe partial struct CyvivikCvTinTriangle { }
public unsafe partial struct CyvivikDbFeature { }
public unsafe partial struct CyvivikDbParametric
{
  public unsafe partial struct AnchorFeatureImp { }
  public unsafe partial struct CyvivikDbAnchorFeature { }
}
public unsafe partial struct CyvivikDeleteImp { }
public unsafe partial struct CyvivikDmAuditFlaw { }
public unsafe partial struct CyvivikDmAuditOperation { }
public unsafe partial struct CyvivikDmAuditReport { }
public unsafe partial struct CyvivikErrorDataImp { }
public unsafe partial struct CyvivikExplodeImp { }
public unsafe partial struct CyvivikFaceFeatureAdjacencyImp { }
public unsafe partial struct CyvivikFeatureAdjacencyImp { }
public unsafe partial struct CyvivikFeatureIdError
{
  public enum EValidationErrorId { }
}
public unsafe partial struct CyvivikFeatureIdErrorImp { }
public unsafe partial struct CyvivikFeatureImp { }
public unsafe partial struct CyvivikFeatureReconstructionScopeImp { }
public unsafe partial struct CyvivikFeatureValidation
{
  public enum EErrorMode { }
}
public unsafe partial struct CyvivikFeatureValidationImp { }
public unsafe partial struct CyvivikFlangeBaseImp { }
public unsafe partial struct CyvivikFlangeBendImp { }
public unsafe partial struct CyvivikFlangeConnectImp { }
public unsafe partial struct CyvivikFlangeContourImp { }
public unsafe partial struct CyvivikFlangeEdgeImp { }
public unsafe partial struct CyvivikFlangeFeatureImp { }
public unsafe partial struct CyvivikFlangeFlipImp { }
public unsafe partial struct CyvivikFormFeatureImp { }
public unsafe partial struct CyvivikHemCreatorImp { }
public unsafe partial struct CyvivikHemFeatureImp { }
public unsafe partial struct CyvivikIFeature { }
public unsafe partial struct CyvivikIFeatureReconstructionScope { }
public unsafe partial struct CyvivikIUnfoldAppearance
{
}
public unsafe partial struct CyvivikIUnfoldAppearanceImp { }
public unsafe partial struct CyvivikIUnfoldGroupAppearance { }
public unsafe partial struct CyvivikIUnfoldGroupAppearanceImp { }
public unsafe partial struct CyvivikIUpdateFeatureScope { }
public unsafe partial struct CyvivikJunctionCreatorImp { }
public unsafe partial struct CyvivikJunctionFeatureImp { }
public unsafe partial struct CyvivikJunctionSwitcherImp { }
public unsafe partial struct CyvivikLoftedBendFeatureImp { }
public unsafe partial struct CyvivikLofterImp { }
public unsafe partial struct CyvivikMgAcObjectWrapperFactory { }
public unsafe partial struct CyvivikMgObjectWrapperFactoryBase { }
public unsafe partial struct CyvivikMgOdObjectWrapperFactory { }
public unsafe partial struct CyvivikMgdObjectFactoryBase { }
public unsafe partial struct CyvivikMiterFeatureImp { }
public unsafe partial struct CyvivikReliefCreatorImp { }
public unsafe partial struct CyvivikReliefSwitcherImp { }
public unsafe partial struct CyvivikRepairImp { }
public unsafe partial struct CyvivikRibCreatorImp { }
public unsafe partial struct CyvivikRibFeatureImp { }
public unsafe partial struct CyvivikSheetMetal
{
  public unsafe partial struct CyvivikFaceFeatureAdjacency { }
  public unsafe partial struct CyvivikFeatureAdjacency { }
}
public unsafe partial struct CyvivikSheetMetalContextImp { }
public unsafe partial struct CyvivikSideSelectionImp { }
public unsafe partial struct CyvivikSmAssemblyExport
{
  public enum EReportPathType { }
}
public unsafe partial struct CyvivikSmAssemblyExportReactor
{
  public enum EProcessResult { }
}
public unsafe partial struct CyvivikSmBendCreator { }
public unsafe partial struct CyvivikSmBendFeature
{
  public enum EBendVDieWidthType { }
}
public unsafe partial struct CyvivikSmBendReliefFeature
{
  public enum EBendReliefType { }
}
public unsafe partial struct CyvivikSmBevelFeature
{
  public enum EBevelType { }
}
public unsafe partial struct CyvivikSmConverter { }
public unsafe partial struct CyvivikSmCornerReliefFeature
{
  public enum ECornerReliefDiameterType { }
  public enum ECornerReliefType { }
  public enum EReferencePointType { }
}
public unsafe partial struct CyvivikSmDelete { }
public unsafe partial struct CyvivikSmExplode { }
public unsafe partial struct CyvivikSmFlangeBase
{
  public enum EDirection { }
}
public unsafe partial struct CyvivikSmFlangeBend { }
public unsafe partial struct CyvivikSmFlangeConnect { }
public unsafe partial struct CyvivikSmFlangeContour { }
public unsafe partial struct CyvivikSmFlangeEdge
{
  public enum EAutoTaperMode { }
  public enum EConnectionType { }
}
public unsafe partial struct CyvivikSmFlangeFeature { }
public unsafe partial struct CyvivikSmFlangeFlip { }
public unsafe partial struct CyvivikSmFormFeature { }
public unsafe partial struct CyvivikSmHemCreator
{
  public enum EHemType { }
}
public unsafe partial struct CyvivikSmHemFeature { }
public unsafe partial struct CyvivikSmJunctionCreator { }
public unsafe partial struct CyvivikSmJunctionFeature
{
  public enum EJunctionAlignmentToReliefType { }
  public enum EJunctionConnectionType { }
}
public unsafe partial struct CyvivikSmJunctionSwitcher { }
public unsafe partial struct CyvivikSmLoftedBendFeature
{
  public enum EUnfoldingMode { }
}
public unsafe partial struct CyvivikSmLofter
{
  public enum ELoftThickenType { }
}
public unsafe partial struct CyvivikSmMiterFeature
{
  public enum EMiterSplitType { }
}
public unsafe partial struct CyvivikSmReliefCreator { }
public unsafe partial struct CyvivikSmReliefSwitcher
{
  public enum EReferencePointType { }
  public enum EReliefType { }
}
public unsafe partial struct CyvivikSmRepair { }
public unsafe partial struct CyvivikSmRibCreator { }
public unsafe partial struct CyvivikSmRibFeature
{
  public enum ERibRadiusType { }
}
public unsafe partial struct CyvivikSmSheetMetalContext
{
  public enum EBevelFeatureUnfoldingMode { }
  public enum EFormFeatureUnfoldingMode { }
  public enum EJunctionAlignmentToReliefType { }
  public enum ERelationToThicknessType { }
  public enum ETabEdgeType { }
}
public unsafe partial struct CyvivikSmSideSelection { }
public unsafe partial struct CyvivikSmSplit
{
  public enum EFlangeSplitType { }
}
public unsafe partial struct CyvivikSmTJunctionFeature { }
public unsafe partial struct CyvivikSmTTabFeature
{
  public enum ETabPlacement { }
  public enum EType { }
}
public unsafe partial struct CyvivikSmTabCreator
{
  public enum ETabOverlappingType { }
  public enum ETabPlacement { }
  public enum ETabType { }
}
public unsafe partial struct CyvivikSmTabEdgeCreator
{
  public enum ECurvedTabArrayMode { }
  public enum ETabPlacement { }
}
public unsafe partial struct CyvivikSmTabFeature
{
  public enum EOverlappingType { }
  public enum ETabPlacement { }
  public enum EType { }
}
public unsafe partial struct CyvivikSmUnfoldOperation { }
public unsafe partial struct CyvivikSmUnfoldedBendFeature { }
public unsafe partial struct CyvivikSmUnfoldedBendLine { }
public unsafe partial struct CyvivikSmUnfoldedBendReliefFeature { }
public unsafe partial struct CyvivikSmUnfoldedBevelEdge { }
public unsafe partial struct CyvivikSmUnfoldedBevelFeature { }
public unsafe partial struct CyvivikSmUnfoldedCornerReliefFeature { }
public unsafe partial struct CyvivikSmUnfoldedFeature { }
public unsafe partial struct CyvivikSmUnfoldedFlangeFeature { }
public unsafe partial struct CyvivikSmUnfoldedFormFeature { }
public unsafe partial struct CyvivikSmUnfoldedFormFeatureWires { }
public unsafe partial struct CyvivikSmUnfoldedHemFeature { }
public unsafe partial struct CyvivikSmUnfoldedJunctionFeature { }
public unsafe partial struct CyvivikSmUnfoldedLoftedBendFeature { }
public unsafe partial struct CyvivikSmUnfoldedMiterFeature { }
public unsafe partial struct CyvivikSmUnfoldedRibFeature { }
public unsafe partial struct CyvivikSmUnfoldedTabFeature { }
public unsafe partial struct CyvivikSmWrongBendFeature { }
public unsafe partial struct CyvivikSmWrongFlangeFeature { }
public unsafe partial struct CyvivikSmZeroBendFeature { }
public unsafe partial struct CyvivikSplitImp { }
public unsafe partial struct CyvivikTJunctionFeatureImp { }
public unsafe partial struct CyvivikTTabFeatureImp { }
public unsafe partial struct CyvivikTabCreatorImp { }
public unsafe partial struct CyvivikTabEdgeCreatorImp { }
public unsafe partial struct CyvivikTabFeatureImp { }
public unsafe partial struct CyvivikUnfoldOperationImp { }
public unsafe partial struct CyvivikUnfoldedBendFeatureImp { }
public unsafe partial struct CyvivikUnfoldedBendLineImp { }
public unsafe partial struct CyvivikUnfoldedBendReliefFeatureImp { }
public unsafe partial struct CyvivikUnfoldedBevelEdgeImp { }
public unsafe partial struct CyvivikUnfoldedBevelFeatureImp { }
public unsafe partial struct CyvivikUnfoldedCornerReliefFeatureImp { }
public unsafe partial struct CyvivikUnfoldedFeatureImp { }
public unsafe partial struct CyvivikUnfoldedFlangeFeatureImp { }
public unsafe partial struct CyvivikUnfoldedFormFeatureImp { }
public unsafe partial struct CyvivikUnfoldedFormFeatureWiresImp { }
public unsafe partial struct CyvivikUnfoldedHemFeatureImp { }
public unsafe partial struct CyvivikUnfoldedJunctionFeatureImp { }
public unsafe partial struct CyvivikUnfoldedLoftedBendFeatureImp { }
public unsafe partial struct CyvivikUnfoldedMiterFeatureImp { }
public unsafe partial struct CyvivikUnfoldedRibFeatureImp { }
public unsafe partial struct CyvivikUnfoldedTabFeatureImp { }
public unsafe partial struct CyvivikUpdateFeatureScopeImp { }
public unsafe partial struct CyvivikWrongBendFeatureImp { }
public unsafe partial struct CyvivikWrongFlangeFeatureImp { }
public unsafe partial struct CyvivikZeroBendFeatureImp { }
public unsafe partial struct DocumentPointerRef { }
public unsafe partial struct DrawJigHandleRef { }
public enum ECyvivikFileStatus { }
public enum ECyvivikStatusBOM { }
public enum EGisAttrType { }
public enum EMaterialFunction { }
public enum ESmValueType { }
public enum ETinSlopeFormat { }
public unsafe partial struct EditorHandleRef { }
public unsafe partial struct EntityInfoBase { }
public unsafe partial struct EntityInfoView { }
public unsafe partial struct EntityInfoViewRef { }
public unsafe partial struct ExportReactorHandle { }
public unsafe partial struct FeatureImp { }
public unsafe partial struct FileFormatManagerImp { }
public unsafe partial struct GCHandleHolder { }
public unsafe partial struct GcHandleBod { }
public unsafe partial struct GcHandleDynamic { }
public unsafe partial struct GcHandleExpression { }
public unsafe partial struct GcHandleType { }
public unsafe partial struct GradingOffsetRuleImp { }
public unsafe partial struct GradingRuleImp { }
public unsafe partial struct GradingSurfaceRuleImp { }
public unsafe partial struct GraphicsKernelImp { }
public unsafe partial struct HICON__ { }
public unsafe partial struct HlrCollectorImp { }
public unsafe partial struct HlrDataImp { }
public unsafe partial struct HlrEngineImp { }
namespace Ice
{
  namespace IfcApi
  {
    public unsafe partial struct Binary { }
    public unsafe partial struct Entity { }
    public unsafe partial struct EntityDesc { }
    public unsafe partial struct EnumValue { }
    public unsafe partial struct Guid { }
    public unsafe partial struct Header { }
    public unsafe partial struct Logical { }
    public unsafe partial struct Model { }
    public unsafe partial struct SelectValue { }
    public unsafe partial struct SelectorDesc { }
    public unsafe partial struct String { }
    public unsafe partial struct Variant { }
    public unsafe partial struct VectorDesc { }
    public unsafe partial struct VectorValue { }
  }
}
public unsafe partial struct ImportReactorHandle { }
public unsafe partial struct InheritEnableFromThis { }
public unsafe partial struct JigHandleRef { }
public unsafe partial struct KernelDescriptorImp { }
public unsafe partial struct ListPointerRef { }
namespace MSXML2
{
  public unsafe partial struct IXMLDOMAttribute { }
  public unsafe partial struct IXMLDOMDocument { }
  public unsafe partial struct IXMLDOMNamedNodeMap { }
  public unsafe partial struct IXMLDOMNode { }
  public unsafe partial struct IXMLDOMNodeList { }
}
public unsafe partial struct ManagedFactoryBase { }
public unsafe partial struct ManagedFactoryHandle { }
public unsafe partial struct ManagedMetaBoo { }
public unsafe partial struct ManagedObjectBop { }
public unsafe partial struct ManagedObjectBvn { }
public unsafe partial struct MethodHandleHolder { }
public unsafe partial struct MgDwfMetadataManagerReactor { }
public unsafe partial struct MgPanelImageSource { }
public unsafe partial struct MgPublishReactor
{
  public enum Event { }
}
public unsafe partial struct MgPublishUIReactor { }
public unsafe partial struct MgRibbomImageSource { }
public unsafe partial struct MgUserInteraction { }
public unsafe partial struct MgdAcApDocManagerReactorImpl { }
public unsafe partial struct MgdAcEdInputContextReactorImpl { }
public unsafe partial struct MgdAcEdSettings { }
public unsafe partial struct MgdApplicationReactorImpl { }
public unsafe partial struct MgdBimIfcImportReactorInstance { }
public unsafe partial struct MgdRibbonReactorImpl { }
public unsafe partial struct MgdSettingsReactor { }
public unsafe partial struct ModelerGeometryInterop
{
  public unsafe partial struct AcDbCurve { }
  public unsafe partial struct CivilGradingImp { }
  public unsafe partial struct CivilSurfaceImp { }
  public unsafe partial struct CivilTinSurfaceImp { }
  public unsafe partial struct CivilTinSurfaceStaticImp { }
  public unsafe partial struct CivilTinVolumeSurfaceImp { }
  public unsafe partial struct CyvivikCvDbGrading
  {
    public enum EGradingCalculationMethod { }
    public enum EGradingVisualStyle { }
  }
  public unsafe partial struct CyvivikCvDbTinSurface { }
  public unsafe partial struct CyvivikCvDbTinSurfaceConstraint { }
  public unsafe partial struct CyvivikCvDbVolumeSurface { }
  public unsafe partial struct CyvivikCvGradingRule { }
}
public unsafe partial struct ModelerThreadLockImpl { }
public unsafe partial struct NamedNodeMapPointerRef { }
public unsafe partial struct NativeAllocatedPointer { }
public unsafe partial struct NativeBlockB { }
public unsafe partial struct NativeBlockC { }
public unsafe partial struct NativeBlockPointer { }
public unsafe partial struct NativeCallbackA { }
public unsafe partial struct NativeCallbackB { }
public unsafe partial struct NativeCallbackC { }
public unsafe partial struct NativeCallbackD { }
public unsafe partial struct NativeCommandClass { }
public unsafe partial struct NativeCompressedPair { }
public unsafe partial struct NativeConfigCollection { }
public unsafe partial struct NativeEntryCollection { }
public unsafe partial struct NativeFeatureIdErrorStorage { }
public unsafe partial struct NativeHandle { }
public unsafe partial struct NativeManagerHandle { }
public unsafe partial struct NativeStorageBase { }
public unsafe partial struct NativeStorageWrapper { }
public unsafe partial struct NativeTransform { }
public unsafe partial struct NodeListPointerRef { }
public unsafe partial struct NodePointerRef { }
public unsafe partial struct OdAssocVariable { }
public unsafe partial struct OdDbBaseFullSubentPath { }
public unsafe partial struct OdDbFullSubentPath { }
public unsafe partial struct OdError { }
public unsafe partial struct OdError_InvalidIndex { }
public unsafe partial struct OdGeEntity3d { }
public unsafe partial struct OdGeometricalConstraint3d { }
public unsafe partial struct OdLookupConfig { }
public unsafe partial struct OdLookupConfigEntry { }
public unsafe partial struct OdLookupTable { }
public unsafe partial struct OdRibbonPanel { }
public unsafe partial struct OdRibbonTab { }
public unsafe partial struct OdRibbonWindowBase { }
public unsafe partial struct OdRxDynamicMetaObjectPE { }
public unsafe partial struct OdRxObject { }
public unsafe partial struct OdRxObjectPtr { }
public unsafe partial struct OdaMgdFactoryBase { }
public unsafe partial struct OpaqueBlock002Of32 { }
public unsafe partial struct OpaqueBlock007Of16 { }
public unsafe partial struct OpaqueBlock023Of40 { }
public unsafe partial struct OpaqueBlock024Of64 { }
public unsafe partial struct OpaqueBlock025Of40 { }
public unsafe partial struct OpaqueBlock026Of64 { }
public unsafe partial struct OpaqueBlock029Of16 { }
public unsafe partial struct OpaqueBlock116Of8 { }
public unsafe partial struct OpaqueBlock117Of8 { }
public unsafe partial struct OpaqueBlock119Of8 { }
public unsafe partial struct OpaqueBlock120Of8 { }
public unsafe partial struct PlacementNewTagEight
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementNewTagEighteen
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementNewTagEleven
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementNewTagFifteen
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementNewTagFive
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementNewTagFour
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementNewTagFourteen
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementNewTagNine
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementNewTagNineteen
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementNewTagOne
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementNewTagSeven
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementNewTagSeventeen
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementNewTagSix
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementNewTagSixteen
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementNewTagTen
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementNewTagThirteen
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementNewTagThree
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementNewTagTwelve
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementNewTagTwenty
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementNewTagTwentyFive
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementNewTagTwentyFour
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementNewTagTwentyOne
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementNewTagTwentySix
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementNewTagTwentyThree
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementNewTagTwentyTwo
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct PlacementNewTagTwo
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct PointFilterHandleRef { }
public unsafe partial struct QuadReactorImpl { }
public unsafe partial struct ReactorHandle { }
public unsafe partial struct RenmeFen
{
  public unsafe partial struct TinSurfaceDefinitionAddLineImp { }
  public unsafe partial struct TinSurfaceDefinitionAddLinesImp { }
  public unsafe partial struct TinSurfaceDefinitionAddPointImp { }
  public unsafe partial struct TinSurfaceDefinitionAddPointsImp { }
  public unsafe partial struct TinSurfaceDefinitionCreateFromFacesImp { }
  public unsafe partial struct TinSurfaceDefinitionDeleteEdgeImp { }
  public unsafe partial struct TinSurfaceDefinitionDeleteEdgesImp { }
  public unsafe partial struct TinSurfaceDefinitionDeletePointImp { }
  public unsafe partial struct TinSurfaceDefinitionDeletePointsImp { }
  public unsafe partial struct TinSurfaceDefinitionGroupImp { }
  public unsafe partial struct TinSurfaceDefinitionModifyPointElevationImp { }
  public unsafe partial struct TinSurfaceDefinitionModifyPointsElevationImp { }
  public unsafe partial struct TinSurfaceDefinitionModifyPointsElevationsImp { }
  public unsafe partial struct TinSurfaceDefinitionMovePointImp { }
  public unsafe partial struct TinSurfaceDefinitionMovePointsImp { }
  public unsafe partial struct TinSurfaceDefinitionSwapEdgeImp { }
  public unsafe partial struct TinSurfaceDefinitionTransformImp { }
}
public unsafe partial struct RibbonPropertyArgs { }
public unsafe partial struct SelectValue { }
public unsafe partial struct SettingsHandleRef { }
public unsafe partial struct StationEquationCollectionImp { }
public unsafe partial struct StationEquationImp { }
public unsafe partial struct StringToWchar { }
public unsafe partial struct TinSurfaceBoundaryImp { }
public unsafe partial struct TinSurfaceBreaklineImp { }
public unsafe partial struct TinSurfaceConstraintImp { }
public unsafe partial struct TinSurfaceDefinitionAddDrawingObjectsImp { }
public unsafe partial struct TinSurfaceDefinitionAddFromFilesImp { }
public unsafe partial struct TinSurfaceDefinitionAddFromPointCloudsImp { }
public unsafe partial struct TinSurfaceDefinitionAddPointGroupsImp { }
public unsafe partial struct TinSurfaceDefinitionCreateFromC3DImp { }
public unsafe partial struct TinSurfaceDefinitionCreateFromLandXMLImp { }
public unsafe partial struct TinSurfaceDefinitionImp
{
  public enum EType { }
}
public unsafe partial struct TinSurfaceDefinitionRemoveElevationsImp { }
public unsafe partial struct TinSurfaceDefinitionRemoveOuterEdgesImp { }
public unsafe partial struct TinSurfaceDefinitionRiseLowerImp { }
public unsafe partial struct TinSurfaceDefinitionTrianglesVisibilityImp { }
public unsafe partial struct TinSurfaceDensifyImp { }
public unsafe partial struct TinSurfaceEdgeImp { }
public unsafe partial struct TinSurfaceSimplifyImp { }
public unsafe partial struct TinSurfaceTriangle { }
public unsafe partial struct TinSurfaceTriangleImp { }
public unsafe partial struct TinSurfaceVertexImp { }
public unsafe partial struct TinSurfaceWallImp { }
public unsafe partial struct TranslationUnit01
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TranslationUnit02
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TranslationUnit03
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TranslationUnit04
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TranslationUnit05
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TranslationUnit06
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TranslationUnit07
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TranslationUnit08
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TranslationUnit09
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TranslationUnit10
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TranslationUnit11
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TranslationUnit12
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TranslationUnit13
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TranslationUnit14
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TranslationUnit15
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TranslationUnit16
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TranslationUnit17
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TranslationUnit18
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TranslationUnit19
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TranslationUnit20
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TranslationUnit21
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TranslationUnit22
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TranslationUnit23
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TranslationUnit24
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TranslationUnit25
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TranslationUnit26
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TranslationUnit27
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TranslationUnit28
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TranslationUnit29
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TranslationUnit30
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TranslationUnit31
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TranslationUnit32
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TranslationUnit33
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TranslationUnit34
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct TrayItemHandle { }
public unsafe partial struct UniqueStringImp { }
public unsafe partial struct VectorValue { }
public unsafe partial struct _RTL_CRITICAL_SECTION { }
public unsafe partial struct _bstr_t
{
  public unsafe partial struct Data_t { }
}
public unsafe partial struct _variant_t { }
public unsafe partial struct ab
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct aba
{
  public unsafe partial struct Data { }
}
public unsafe partial struct abr
{
  public unsafe partial struct Data { }
}
public unsafe partial struct ac
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct an
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct at
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct ax
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct ay
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct bd
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct be
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct bf
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct bg
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct bi
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct bl
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct bm
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct bn
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct bog { }
public unsafe partial struct bq
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct bs
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct bu
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct bvk { }
public unsafe partial struct bx
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct bzi { }
public unsafe partial struct bzx { }
public unsafe partial struct caf { }
public unsafe partial struct cb
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct cc
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct ck
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct cka { }
public unsafe partial struct cqa { }
public unsafe partial struct cqm { }
public unsafe partial struct crc { }
public unsafe partial struct cre { }
public unsafe partial struct crg { }
public unsafe partial struct csw { }
public unsafe partial struct cv
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct cw
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct cws { }
public unsafe partial struct da
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct de
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct dg
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct dk
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct dl
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct dn
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct ds
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct dx
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct dz
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct ea
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct ec
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct ed
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct ef
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct eg
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct el
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct em
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct ep
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct ev
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct ex
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct ez
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct f
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct fb
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct fe
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct fg
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct fh
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct fi
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct fk
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct fq
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct fz
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct ga
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct gb
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct gd
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct gf
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct gg
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct gp
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct gq
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct gs
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct gz
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct hg
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct hh
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct hi
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct hk
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct hl
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct hv
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct hw
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct ia
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct ib
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct ic
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct ie
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct ij
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct iv
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct ix
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct jc
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct jf
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct jh
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct jp
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct jr
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct jy
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct kd
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct kj
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct kl
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct kn
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct ko
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct kq
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct kr
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct kt
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct kx
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct kz
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct ld
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct li
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct lj
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct lk
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct ll
{
  public unsafe partial struct __clr_placement_new_t { }
}
namespace lm
{
  public unsafe partial struct BcLicenseInfo { }
}
public unsafe partial struct lt
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct lu
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct lx
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct ly
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct lz
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct ma
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct mb
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct mc
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct md
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct me
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct mj
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct mm
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct mv
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct mx
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct mz
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct na
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct nf
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct nh
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct nj
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct nq
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct nw
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct of
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct oh
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct oi
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct oj
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct ok
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct om
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct op
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct os
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct ou
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct pa
{
  public unsafe partial struct __l2
  {
    public unsafe partial struct CyvivikDBObjectMetaObjectPE { }
    public unsafe partial struct CyvivikGlobalMetaObjectPE { }
  }
}
public unsafe partial struct pb
{
  public unsafe partial struct __l2
  {
    public unsafe partial struct PlaceholderRef { }
  }
}
public unsafe partial struct resbuf { }
namespace std
{
  public unsafe partial struct AllocatorBase { }
  public unsafe partial struct AllocatorRef { }
  public unsafe partial struct AllocatorRefHolder { }
  public unsafe partial struct CimAllocator { }
  public unsafe partial struct CimHandle { }
  public unsafe partial struct CimRangeHelper { }
  public unsafe partial struct Civil3dEntityHolder { }
  public unsafe partial struct CkeWrapper { }
  public unsafe partial struct ControlAllocator { }
  public unsafe partial struct ControlAllocatorBase { }
  public unsafe partial struct ControlAllocatorBaseRef { }
  public unsafe partial struct ControlAllocatorRef { }
  public unsafe partial struct ControlAllocatorSource { }
  public unsafe partial struct ControlCompressedPair { }
  public unsafe partial struct ControlElementPtr { }
  public unsafe partial struct ControlIterPair { }
  public unsafe partial struct ControlPtrTuple { }
  public unsafe partial struct ControlValueHolder { }
  public unsafe partial struct ControlVector { }
  public unsafe partial struct ControlVectorHolder { }
  public unsafe partial struct ElementAllocator { }
  public unsafe partial struct ElementPointer { }
  public unsafe partial struct ElementRange { }
  public unsafe partial struct ElementRangeBase { }
  public unsafe partial struct ElementRef { }
  public unsafe partial struct EntityArray { }
  public unsafe partial struct EntityArrayRef { }
  public unsafe partial struct EntityArrayView { }
  public unsafe partial struct EntityInfoBase { }
  public unsafe partial struct EntityInfoSlot { }
  public unsafe partial struct EntityInfoView { }
  public unsafe partial struct EntityInfoViewRef { }
  public unsafe partial struct GeomSetBuffer { }
  public unsafe partial struct GeomSetBufferRef { }
  public unsafe partial struct GeomSetHandle { }
  public unsafe partial struct ItemAllocator { }
  public unsafe partial struct ItemAllocatorBase { }
  public unsafe partial struct ItemAllocatorBaseRef { }
  public unsafe partial struct ItemAllocatorRef { }
  public unsafe partial struct ItemAllocatorSource { }
  public unsafe partial struct ItemCompressedPair { }
  public unsafe partial struct ItemConstIteratorA { }
  public unsafe partial struct ItemElementPtr { }
  public unsafe partial struct ItemIterPair { }
  public unsafe partial struct ItemPtrTuple { }
  public unsafe partial struct ItemValueHolder { }
  public unsafe partial struct ItemVector { }
  public unsafe partial struct ItemVectorHolder { }
  public unsafe partial struct IterConstItemA { }
  public unsafe partial struct IterConstItemB { }
  public unsafe partial struct ListHead { }
  public unsafe partial struct ListIterator { }
  public unsafe partial struct ListNode { }
  public unsafe partial struct ListStorage { }
  public unsafe partial struct MapBase { }
  public unsafe partial struct MapHead { }
  public unsafe partial struct MapIterator { }
  public unsafe partial struct MapIteratorBase { }
  public unsafe partial struct MapIteratorHolder { }
  public unsafe partial struct MapList { }
  public unsafe partial struct MapNode { }
  public unsafe partial struct MapNodeAlt { }
  public unsafe partial struct MapSlot { }
  public unsafe partial struct MapStorage { }
  public unsafe partial struct MapStorageOwner { }
  public unsafe partial struct MapStorageOwnerAlt { }
  public unsafe partial struct MapValue { }
  public unsafe partial struct MapValueBase { }
  public unsafe partial struct MaterialRange { }
  public unsafe partial struct MaterialRef { }
  public unsafe partial struct MaterialRefHolder { }
  public unsafe partial struct NodeAllocator { }
  public unsafe partial struct NodeLink { }
  public unsafe partial struct NodePointer { }
  public unsafe partial struct ObjectIdAllocator { }
  public unsafe partial struct ObjectIdBuffer { }
  public unsafe partial struct ObjectIdBufferRef { }
  public unsafe partial struct OpaqueBlock002Of32 { }
  public unsafe partial struct OpaqueBlock027Of152 { }
  public unsafe partial struct OpaqueBlock028Of16 { }
  public unsafe partial struct OpaqueBlock030Of16 { }
  public unsafe partial struct OpaqueBlock042Of16 { }
  public unsafe partial struct OpaqueBlock052Of16 { }
  public unsafe partial struct OpaqueBlock060Of16 { }
  public unsafe partial struct OpaqueBlock064Of16 { }
  public unsafe partial struct OpaqueBlock067Of16 { }
  public unsafe partial struct OpaqueBlock109Of8 { }
  public unsafe partial struct OpaqueBlock110Of8 { }
  public unsafe partial struct OpaqueBlock111Of8 { }
  public unsafe partial struct OpaqueBlock112Of8 { }
  public unsafe partial struct OpaqueBlock113Of8 { }
  public unsafe partial struct PanelAllocator { }
  public unsafe partial struct PanelAllocatorBase { }
  public unsafe partial struct PanelAllocatorBaseRef { }
  public unsafe partial struct PanelAllocatorRef { }
  public unsafe partial struct PanelAllocatorSource { }
  public unsafe partial struct PanelCompressedPair { }
  public unsafe partial struct PanelConstIterator { }
  public unsafe partial struct PanelElementPtr { }
  public unsafe partial struct PanelIterPair { }
  public unsafe partial struct PanelPtrTuple { }
  public unsafe partial struct PanelSourceAllocator { }
  public unsafe partial struct PanelSourceAllocatorBase { }
  public unsafe partial struct PanelSourceAllocatorBaseRef { }
  public unsafe partial struct PanelSourceAllocatorRef { }
  public unsafe partial struct PanelSourceAllocatorSource { }
  public unsafe partial struct PanelSourceCompressedPair { }
  public unsafe partial struct PanelSourceConstIteratorA { }
  public unsafe partial struct PanelSourceElementPtr { }
  public unsafe partial struct PanelSourceIterPair { }
  public unsafe partial struct PanelSourcePtrTuple { }
  public unsafe partial struct PanelSourceValueHolder { }
  public unsafe partial struct PanelSourceVector { }
  public unsafe partial struct PanelSourceVectorHolder { }
  public unsafe partial struct PanelValueHolder { }
  public unsafe partial struct PanelVector { }
  public unsafe partial struct PanelVectorHolder { }
  public unsafe partial struct StdAjhIterator { }
  public unsafe partial struct StdAjxHolder { }
  public unsafe partial struct StdAjyHolder { }
  public unsafe partial struct StdAjzHolder { }
  public unsafe partial struct StdAkaHolder { }
  public unsafe partial struct StdAlpHolder { }
  public unsafe partial struct StdAucNode { }
  public unsafe partial struct StdAudNode { }
  public unsafe partial struct StdAueBlock { }
  public unsafe partial struct StdAufNode { }
  public unsafe partial struct StdAujNode
  {
    public unsafe partial struct StdAujBxty { }
  }
  public unsafe partial struct StdAukNode
  {
    public unsafe partial struct StdAukBxty { }
  }
  public unsafe partial struct StdAvlIterator { }
  public unsafe partial struct StdAwdAllocator { }
  public unsafe partial struct StdAweBlock { }
  public unsafe partial struct StdAxsNode { }
  public unsafe partial struct StdAzfNode { }
  public unsafe partial struct StdBafNode { }
  public unsafe partial struct StdBajNode { }
  public unsafe partial struct StdBarNode { }
  public unsafe partial struct StdBrrValue { }
  public unsafe partial struct StdBrtNode { }
  public unsafe partial struct StdBruNode { }
  public unsafe partial struct StdBryNode { }
  public unsafe partial struct StdBrzNode { }
  public unsafe partial struct StdBsaNode { }
  public unsafe partial struct StdBsbNode { }
  public unsafe partial struct StdBscNode { }
  public unsafe partial struct StdBsdNode { }
  public unsafe partial struct StdBseNode { }
  public unsafe partial struct StdBsfNode { }
  public unsafe partial struct StdBsgNode { }
  public unsafe partial struct StdBshNode { }
  public unsafe partial struct StdBsiNode { }
  public unsafe partial struct StdBsjNode { }
  public unsafe partial struct StdBskNode { }
  public unsafe partial struct StdBslNode { }
  public unsafe partial struct StdBsmNode { }
  public unsafe partial struct StdBsnNode { }
  public unsafe partial struct StdBsoNode { }
  public unsafe partial struct StdBspNode { }
  public unsafe partial struct StdBsqNode { }
  public unsafe partial struct StdBsrNode { }
  public unsafe partial struct StdBssNode { }
  public unsafe partial struct StdBstNode { }
  public unsafe partial struct StdBsuNode { }
  public unsafe partial struct StdBsvNode { }
  public unsafe partial struct StdBswNode { }
  public unsafe partial struct StdBsxNode { }
  public unsafe partial struct StdBsyNode { }
  public unsafe partial struct StdBszNode { }
  public unsafe partial struct StdHandleWrapper { }
  public unsafe partial struct StdZlHolder { }
  public unsafe partial struct StdZpHolder { }
  public unsafe partial struct StorageBase { }
  public unsafe partial struct StringBuffer { }
  public unsafe partial struct StringData { }
  public unsafe partial struct StringPointer { }
  public unsafe partial struct TabAllocator { }
  public unsafe partial struct TabAllocatorBase { }
  public unsafe partial struct TabAllocatorBaseRef { }
  public unsafe partial struct TabAllocatorRef { }
  public unsafe partial struct TabAllocatorSource { }
  public unsafe partial struct TabCompressedPair { }
  public unsafe partial struct TabElementPtr { }
  public unsafe partial struct TabIterPair { }
  public unsafe partial struct TabPtrTuple { }
  public unsafe partial struct TabValueHolder { }
  public unsafe partial struct TabVector { }
  public unsafe partial struct TabVectorHolder { }
  public unsafe partial struct TriggerConditionHolder { }
  public unsafe partial struct VectorBase { }
  public unsafe partial struct _Container_base0 { }
  public unsafe partial struct _Exact_args_t { }
  public unsafe partial struct _Fake_allocator { }
  public unsafe partial struct _Fake_proxy_ptr_impl { }
  public unsafe partial struct _Iterator_base0 { }
  public unsafe partial struct _Iterator_base12 { }
  public unsafe partial struct _One_then_variadic_args_t { }
  public unsafe partial struct _Ref_count_base { }
  public unsafe partial struct _Zero_then_variadic_args_t { }
  public unsafe partial struct aak { }
  public unsafe partial struct ajv { }
  public unsafe partial struct avy { }
  public unsafe partial struct bzq { }
  public unsafe partial struct bzr { }
  public unsafe partial struct cli { }
  public unsafe partial struct clj { }
  public unsafe partial struct clk { }
  public unsafe partial struct cll { }
  public unsafe partial struct clx { }
  public unsafe partial struct cly { }
  public unsafe partial struct clz { }
  public unsafe partial struct cma { }
  public unsafe partial struct cmb { }
  public unsafe partial struct cmc { }
  public unsafe partial struct cme { }
  public unsafe partial struct cmf { }
  public unsafe partial struct cmi { }
  public unsafe partial struct cml { }
  public unsafe partial struct cmo { }
  public unsafe partial struct cmp { }
  public unsafe partial struct cmq { }
  public unsafe partial struct cmv { }
  public unsafe partial struct cmx { }
  public unsafe partial struct cmz { }
  public unsafe partial struct cna { }
  public unsafe partial struct cnc { }
  public unsafe partial struct cnd { }
  public unsafe partial struct cne { }
  public unsafe partial struct cnf { }
  public unsafe partial struct cng { }
  public unsafe partial struct cnh { }
  public unsafe partial struct cni { }
  public unsafe partial struct cnj { }
  public unsafe partial struct cnk { }
  public unsafe partial struct cnl { }
  public unsafe partial struct cnp { }
  public unsafe partial struct cnq { }
  public unsafe partial struct cnr { }
  public unsafe partial struct cns { }
  public unsafe partial struct cnx { }
  public unsafe partial struct cnz { }
  public unsafe partial struct csd { }
  public unsafe partial struct cse { }
  public unsafe partial struct csf { }
  public unsafe partial struct csg { }
  public unsafe partial struct csh { }
  public unsafe partial struct csj { }
  public unsafe partial struct csk { }
  public unsafe partial struct csm { }
  public unsafe partial struct cso { }
  public unsafe partial struct csq { }
  public unsafe partial struct csr { }
  public unsafe partial struct csu { }
  public unsafe partial struct csx { }
  public unsafe partial struct csy { }
  public unsafe partial struct csz { }
  public unsafe partial struct cta { }
  public unsafe partial struct ctb { }
  public unsafe partial struct ctc { }
  public unsafe partial struct ctd { }
  public unsafe partial struct cte { }
  public unsafe partial struct ctf { }
  public unsafe partial struct ctg { }
  public unsafe partial struct cuh { }
  public unsafe partial struct cui { }
  public unsafe partial struct cuj { }
  public unsafe partial struct cuk { }
  public unsafe partial struct cul { }
  public unsafe partial struct exception_ptr { }
  public unsafe partial struct zj { }
  public unsafe partial struct zn { }
}
public unsafe partial struct type_info { }
public unsafe partial struct v
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct w
{
  public unsafe partial struct __clr_placement_new_t { }
}
public unsafe partial struct wxPrivate
{
  public unsafe partial struct UntypedBufferData { }
}
