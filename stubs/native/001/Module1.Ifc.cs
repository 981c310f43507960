// Stand-in for the native engine's functions called by 001_Seltevel/src/Ifc: the host's native IFC
// API (Ice.IfcApi values), the IFC exporter and importer (BimIfcExport, BimIfcImport, BimIfc) and
// the runtime-object conversions (OdRxObject, OdRxClass). No IFC engine is behind them: values are
// real blocks that the wrappers allocate and the calls build in place, a new model is a real block
// that remembers its schema, and every read returns its default (null, zero, false, empty text).
using System;
using Teigha.DatabaseServices;
using Teigha.Geometry;

#pragma warning disable

namespace Ice
{
  public enum EIfcSchemaId { kIfc2X3, kIfc4, kIfc4X1, kIfc4X3 }
}

public unsafe partial struct OdRxObject
{
  /// <summary>The stand-in engine has one kind of runtime object: the conversions keep the pointer.</summary>
  internal static OdRxObject* FromAcRxObject(AcRxObject* obj, bool addReference) { return (OdRxObject*)obj; }
  internal static AcRxObject* ToAcRxObject(OdRxObject* obj, bool addReference) { return (AcRxObject*)obj; }
}

internal static unsafe class OdRxClass
{
  internal static void delete(void* block, ulong size) { Module1.delete(block, size); }
}

internal static unsafe class BimIfc
{
  internal static void delete_IfcSelectValue(SelectValue* value) { }
  internal static bool SelectValue_IsNull(SelectValue* value) { return false; }
  internal static char* SelectValue_GetTag(SelectValue* value) { return null; }
  internal static void delete_IfcVectorValue(VectorValue* value) { }
  internal static bool VectorValue_Remove(VectorValue* value, uint index) { return false; }
  internal static void VectorValue_Clear(VectorValue* value) { }
  internal static uint VectorValue_Size(VectorValue* value) { return 0; }
  internal static bool VectorValue_IsNull(VectorValue* value) { return false; }
}

internal static unsafe class BimIfcExport
{
  internal static bool BimIfcExportReactor_AttachReactor(BimIfcExportReactor* reactor) { return true; }
  internal static bool BimIfcExportReactor_DetachReactor(BimIfcExportReactor* reactor) { return true; }
  internal static AcDbEntity* ConvertToRealEntity(AcRxObject* obj) { return (AcDbEntity*)obj; }

  internal static AcDbDatabase* BimIfcExportReactorInstance_Context_getDatabase(BimIfcExportReactorInstance.Context* context) { return null; }
  internal static Ice.IfcApi.Model* BimIfcExportReactorInstance_Context_getIfcModel(BimIfcExportReactorInstance.Context* context) { return null; }
  internal static Ice.IfcApi.Entity* BimIfcExportReactorInstance_Context_getProduct(BimIfcExportReactorInstance.Context* context, IntPtr id) { return null; }
  internal static Ice.IfcApi.Entity* BimIfcExportReactorInstance_Context_getProductBySubent(BimIfcExportReactorInstance.Context* context, FullSubentityPath path) { return null; }
  internal static bool BimIfcExportReactorInstance_Context_SetIfcRootData(BimIfcExportReactorInstance.Context* context, Ice.IfcApi.Entity* ifcObject, string name, string description, string guid, Ice.IfcApi.Entity* history) { return false; }
  internal static bool BimIfcExportReactorInstance_Context_SetLocationRelToWCS(BimIfcExportReactorInstance.Context* context, Ice.IfcApi.Entity* ifcObject, Matrix3d relativeCoordSys) { return false; }
  internal static bool BimIfcExportReactorInstance_Context_SetLocationRelToAssignedSpatialLocation(BimIfcExportReactorInstance.Context* context, Ice.IfcApi.Entity* ifcObject, AcDbEntity* entity, Matrix3d relativeCoordSys) { return false; }
  internal static bool BimIfcExportReactorInstance_Context_SetLocationRelToBuilding(BimIfcExportReactorInstance.Context* context, Ice.IfcApi.Entity* ifcObject, string buildingName, Matrix3d relativeCoordSys) { return false; }
  internal static bool BimIfcExportReactorInstance_Context_SetLocationRelToStory(BimIfcExportReactorInstance.Context* context, Ice.IfcApi.Entity* ifcObject, string buildingName, string storyName, Matrix3d relativeCoordSys) { return false; }
  internal static bool BimIfcExportReactorInstance_Context_SetRepresentationAsExtrudedAreaSolid(BimIfcExportReactorInstance.Context* context, Ice.IfcApi.Entity* ifcObject, AcDbEntity* solid, Vector3d direction) { return false; }
  internal static bool BimIfcExportReactorInstance_Context_SetRepresentationAsClippedExtrudedAreaSolid(BimIfcExportReactorInstance.Context* context, Ice.IfcApi.Entity* ifcObject, AcDbEntity* solid, Vector3d direction) { return false; }
  internal static bool BimIfcExportReactorInstance_Context_SetRepresentationAsBrep(BimIfcExportReactorInstance.Context* context, Ice.IfcApi.Entity* ifcObject, AcDbEntity* entity) { return false; }
  internal static bool BimIfcExportReactorInstance_Context_SetMaterialToAssignedComposition(BimIfcExportReactorInstance.Context* context, Ice.IfcApi.Entity* ifcObject, AcDbEntity* entity, double thicknessVariableLayer) { return false; }
  internal static bool BimIfcExportReactorInstance_Context_SetMaterialToComposition(BimIfcExportReactorInstance.Context* context, Ice.IfcApi.Entity* ifcObject, string compositionName, double thicknessVariableLayer) { return false; }
  internal static Ice.IfcApi.Entity* BimIfcExportReactorInstance_Context_getAxis2Placement2D(BimIfcExportReactorInstance.Context* context, Matrix2d coordSystem) { return null; }
  internal static Ice.IfcApi.Entity* BimIfcExportReactorInstance_Context_getAxis2Placement3D(BimIfcExportReactorInstance.Context* context, Matrix3d coordSystem) { return null; }
  internal static Ice.IfcApi.Entity* BimIfcExportReactorInstance_Context_getCartesianPoint2D(BimIfcExportReactorInstance.Context* context, Point2d pt) { return null; }
  internal static Ice.IfcApi.Entity* BimIfcExportReactorInstance_Context_getCartesianPoint3D(BimIfcExportReactorInstance.Context* context, Point3d pt) { return null; }
  internal static Ice.IfcApi.Entity* BimIfcExportReactorInstance_Context_getDirection2D(BimIfcExportReactorInstance.Context* context, Vector2d vec) { return null; }
  internal static Ice.IfcApi.Entity* BimIfcExportReactorInstance_Context_getDirection3D(BimIfcExportReactorInstance.Context* context, Vector3d vec) { return null; }
}

internal static unsafe class BimIfcImport
{
  internal static void BimIfcImportInfo_release(BimIfcImportInfo* info) { }
  internal static bool BimIfcImportInfo_IsBimData(BimIfcImportInfo* info) { return false; }
  internal static bool BimIfcImportInfo_IsIfcSpace(BimIfcImportInfo* info) { return false; }
  internal static bool BimIfcImportInfo_IsParametricComponents(BimIfcImportInfo* info) { return false; }
  internal static bool BimIfcImportInfo_IsStructureAsXrefs(BimIfcImportInfo* info) { return false; }
  internal static bool BimIfcImportInfo_IsBrepAsMeshes(BimIfcImportInfo* info) { return false; }

  internal static AcDbDatabase* BimIfcImportReactorInstance_Context_getDatabase(BimIfcImportReactorInstance.Context* context) { return null; }
  internal static Ice.IfcApi.Model* BimIfcImportReactorInstance_Context_getIfcModel(BimIfcImportReactorInstance.Context* context) { return null; }
  internal static AcDbEntity* BimIfcImportReactorInstance_Context_createDefaultRepresentation(BimIfcImportReactorInstance.Context* context, Ice.IfcApi.Entity* product, bool isParent, Ice.IfcApi.Entity* parent) { return null; }
  internal static AcDbEntity* BimIfcImportReactorInstance_Context_createRepresentationFromItem(BimIfcImportReactorInstance.Context* context, Ice.IfcApi.Entity* geomItem) { return null; }
  internal static double BimIfcImportReactorInstance_Context_angleConversionFactor(BimIfcImportReactorInstance.Context* context) { return 0.0; }
  internal static double BimIfcImportReactorInstance_Context_areaConversionFactor(BimIfcImportReactorInstance.Context* context) { return 0.0; }
  internal static double BimIfcImportReactorInstance_Context_lengthConversionFactor(BimIfcImportReactorInstance.Context* context) { return 0.0; }
  internal static double BimIfcImportReactorInstance_Context_volumeConversionFactor(BimIfcImportReactorInstance.Context* context) { return 0.0; }
  internal static double BimIfcImportReactorInstance_Context_precision(BimIfcImportReactorInstance.Context* context) { return 0.0; }
  internal static bool BimIfcImportReactorInstance_Context_getEntity(BimIfcImportReactorInstance.Context* context, Ice.IfcApi.Entity* ifcEntity, IntPtr* id) { return false; }
  internal static bool BimIfcImportReactorInstance_Context_getEntityObject(BimIfcImportReactorInstance.Context* context, Ice.IfcApi.Entity* ifcEntity, AcDbEntity** entity) { return false; }
  internal static Matrix3d BimIfcImportReactorInstance_Context_getLocalPlacement(BimIfcImportReactorInstance.Context* context, Ice.IfcApi.Entity* localPlacement) { return default; }
  internal static void BimIfcImportReactorInstance_Context_createSweptArea(BimIfcImportReactorInstance.Context* context, Ice.IfcApi.Entity* sweptArea, DBObjectCollection curves) { }
  internal static Point3d BimIfcImportReactorInstance_Context_createPoint(BimIfcImportReactorInstance.Context* context, Ice.IfcApi.Entity* point) { return default; }
}

internal unsafe partial class Module1
{
  // ---- memory of the IFC values (the wrappers allocate, the calls build in place) -------------

  internal static void* operatorNew(int size) { return @new((ulong)size); }
  internal static void operatorDelete(void* block, int size) { delete(block, (ulong)size); }

  // ---- model ------------------------------------------------------------------------------------

  internal static Ice.IfcApi.Model* IfcModel_create(Ice.EIfcSchemaId schema)
  {
    Ice.IfcApi.Model* model = (Ice.IfcApi.Model*)@new(8uL);
    *(Ice.EIfcSchemaId*)model = schema;
    return model;
  }
  internal static void zju(Ice.IfcApi.Model* model) { delete(model); }
  internal static Ice.EIfcSchemaId zjq(Ice.IfcApi.Model* model) { return model == null ? default : *(Ice.EIfcSchemaId*)model; }
  internal static ulong zjr(Ice.IfcApi.Model* model) { return 0; }
  internal static Ice.IfcApi.Entity* zjp(Ice.IfcApi.Model* model, Ice.IfcApi.Entity* storage, ulong index) { return storage; }

  // ---- entities, descriptors, guids, binaries, strings, logicals -------------------------------

  internal static int zkt(Ice.IfcApi.Entity* entity) { return 0; }
  internal static bool zks(Ice.IfcApi.Entity* entity) { return entity == null || *(void**)entity == null; }
  internal static Ice.IfcApi.EntityDesc* zkr(Ice.IfcApi.Entity* entity) { return null; }
  internal static bool zko(Ice.IfcApi.Entity* entity, Ice.IfcApi.EntityDesc* desc) { return false; }
  internal static sbyte* zig(Ice.IfcApi.SelectorDesc* desc) { return null; }
  internal static bool IsEntityFullySupported(Ice.IfcApi.EntityDesc* desc, Ice.EIfcSchemaId schema) { return false; }

  internal static Ice.IfcApi.Guid* zkj(Ice.IfcApi.Guid* storage) { return storage; }
  internal static char* zkg(Ice.IfcApi.Guid* guid) { return null; }
  internal static char* zkf(Ice.IfcApi.Guid* guid) { return null; }
  internal static bool zke(Ice.IfcApi.Guid* a, Ice.IfcApi.Guid* b) { return *(long*)a == *(long*)b; }

  internal static char* zkb(Ice.IfcApi.Binary* binary) { return null; }
  internal static bool zjz(Ice.IfcApi.Binary* binary, uint i) { return false; }
  internal static void zjy(Ice.IfcApi.Binary* binary, uint nBits) { }
  internal static void zjx(Ice.IfcApi.Binary* binary) { }
  internal static bool zjw(Ice.IfcApi.Binary* binary) { return true; }
  internal static ulong zjv(Ice.IfcApi.Binary* binary) { return 0; }

  internal static bool zjm(Ice.IfcApi.String* text) { return true; }
  internal static void zjl(Ice.IfcApi.String* text) { }
  internal static char* zjk(Ice.IfcApi.String* text) { return null; }

  internal static bool zim(Ice.IfcApi.Logical* logical) { return false; }
  internal static bool zil(Ice.IfcApi.Logical* logical) { return false; }
  internal static bool zik(Ice.IfcApi.Logical* logical) { return false; }

  internal static void IfcEnumValue_destroy(Ice.IfcApi.EnumValue* value) { }

  // ---- variant: reads fill the block the wrapper allocated -------------------------------------

  internal static void IfcVariant_destroy(Ice.IfcApi.Variant* variant) { }
  internal static int IfcVariant_GetInt(Ice.IfcApi.Variant* variant) { return 0; }
  internal static uint IfcVariant_GetUInt(Ice.IfcApi.Variant* variant) { return 0; }
  internal static bool IfcVariant_GetBool(Ice.IfcApi.Variant* variant) { return false; }
  internal static double IfcVariant_GetReal(Ice.IfcApi.Variant* variant) { return 0.0; }
  internal static Ice.IfcApi.String* IfcVariant_GetString(Ice.IfcApi.Variant* variant, Ice.IfcApi.String* storage) { return storage; }
  internal static Ice.IfcApi.Entity* IfcVariant_GetEntity(Ice.IfcApi.Variant* variant, Ice.IfcApi.Entity* storage) { return storage; }
  internal static Ice.IfcApi.Logical* IfcVariant_GetLogical(Ice.IfcApi.Variant* variant, Ice.IfcApi.Logical* storage) { return storage; }
  internal static Ice.IfcApi.EnumValue* IfcVariant_GetEnum(Ice.IfcApi.Variant* variant, Ice.IfcApi.EnumValue* storage) { return storage; }

  // ---- header: reads fill the block the wrapper allocated, writes take the caller's value -------

  internal static Ice.IfcApi.String* zjh(Ice.IfcApi.Header* header, Ice.IfcApi.String* storage) { return storage; }
  internal static Ice.IfcApi.String* zjg(Ice.IfcApi.Header* header, Ice.IfcApi.String* storage) { return storage; }
  internal static Ice.IfcApi.String* zje(Ice.IfcApi.Header* header, Ice.IfcApi.String* storage) { return storage; }
  internal static Ice.IfcApi.String* zjc(Ice.IfcApi.Header* header, Ice.IfcApi.String* storage) { return storage; }
  internal static Ice.IfcApi.String* zja(Ice.IfcApi.Header* header, Ice.IfcApi.String* storage) { return storage; }
  internal static Ice.IfcApi.String* ziy(Ice.IfcApi.Header* header, Ice.IfcApi.String* storage) { return storage; }
  internal static Ice.IfcApi.String* ziw(Ice.IfcApi.Header* header, Ice.IfcApi.String* storage) { return storage; }
  internal static Ice.IfcApi.String* ziu(Ice.IfcApi.Header* header, Ice.IfcApi.String* storage) { return storage; }
  internal static Ice.IfcApi.String* zis(Ice.IfcApi.Header* header, Ice.IfcApi.String* storage) { return storage; }
  internal static Ice.IfcApi.String* ziq(Ice.IfcApi.Header* header, Ice.IfcApi.String* storage) { return storage; }
  internal static void zjf(Ice.IfcApi.Header* header, Ice.IfcApi.String* value) { }
  internal static void zjd(Ice.IfcApi.Header* header, Ice.IfcApi.String* value) { }
  internal static void zjb(Ice.IfcApi.Header* header, Ice.IfcApi.String* value) { }
  internal static void ziz(Ice.IfcApi.Header* header, Ice.IfcApi.String* value) { }
  internal static void zix(Ice.IfcApi.Header* header, Ice.IfcApi.String* value) { }
  internal static void ziv(Ice.IfcApi.Header* header, Ice.IfcApi.String* value) { }
  internal static void zit(Ice.IfcApi.Header* header, Ice.IfcApi.String* value) { }
  internal static void zir(Ice.IfcApi.Header* header, Ice.IfcApi.String* value) { }
  internal static void zip(Ice.IfcApi.Header* header, Ice.IfcApi.String* value) { }

  // ---- export options -----------------------------------------------------------------------------

  internal static uint BimApi_CyvivikIfcExportOptions_optionFlags_get(BimApi.CyvivikIfcExportOptions* options) { return 0; }
  internal static void BimApi_CyvivikIfcExportOptions_optionFlags_set(BimApi.CyvivikIfcExportOptions* options, uint flags) { }
  internal static BimApi.CyvivikIfcExportOptions.EModelViewDefType BimApi_CyvivikIfcExportOptions_viewDef_get(BimApi.CyvivikIfcExportOptions* options) { return default; }
  internal static void BimApi_CyvivikIfcExportOptions_viewDef_set(BimApi.CyvivikIfcExportOptions* options, BimApi.CyvivikIfcExportOptions.EModelViewDefType viewDef) { }
  internal static bool BimApi_CyvivikIfcExportOptions_testOption(BimApi.CyvivikIfcExportOptions* options, BimApi.CyvivikIfcExportOptions.EOptionFlags option) { return false; }
  internal static void BimApi_CyvivikIfcExportOptions_setOption(BimApi.CyvivikIfcExportOptions* options, BimApi.CyvivikIfcExportOptions.EOptionFlags option, bool value) { }

  // ---- the importer's reactor list -----------------------------------------------------------------

  internal static bool AttachImportReactor(BimIfcImportReactor* reactor) { return true; }
  internal static bool DetachImportReactor(BimIfcImportReactor* reactor) { return true; }
}
