// Stand-in for the native engine's functions called by 001_Seltevel/src/Bim. The BIM engine is not
// here: a BIM object is a real 8-byte block that holds the pointer to the engine's object (null for
// a null object), copies copy that pointer, equality compares the held pointers, casts find no
// object of the asked type, and reads give defaults. The BIM licence check always refuses.
using System;
using System.Collections.Generic;
using Teigha.DatabaseServices;
using Teigha.Geometry;

#pragma warning disable

internal unsafe partial class Module1
{
  // ---- objects: make, copy, compare, cast, null ----------------------------------------------

  private static BimObjectImp* NewBimObject()
  {
    return (BimObjectImp*)@new(8uL);
  }

  internal static BimObjectImp* zaq(void* source)
  {
    if (source == null)
      return null;
    BimObjectImp* copy = NewBimObject();
    *(void**)copy = *(void**)source;
    return copy;
  }

  internal static BimObjectImp* zcu() { return NewBimObject(); }
  internal static BimObjectImp* zar() { return NewBimObject(); }
  internal static BimObjectImp* zdw() { return NewBimObject(); }
  internal static BimObjectImp* zdw(BimMaterialImp* material, EMaterialFunction function, double thickness) { return NewBimObject(); }
  internal static BimObjectImp* zfy() { return NewBimObject(); }
  internal static BimObjectImp* zgw() { return NewBimObject(); }
  internal static BimSpatialLocationImp* zha() { return (BimSpatialLocationImp*)NewBimObject(); }
  internal static BimSpatialLocationImp* yyw() { return (BimSpatialLocationImp*)NewBimObject(); }

  internal static bool zdh(BimMaterialImp* a, BimMaterialImp* b) { return a == b; }
  internal static bool zbk(BimCompositionImp* a, BimCompositionImp* b) { return a == b; }
  internal static bool zgu(BimRoomImp* a, BimRoomImp* b) { return a == b; }
  internal static bool BimSpatialLocation_isEqual(BimSpatialLocationImp* a, BimSpatialLocationImp* b) { return a == b; }

  internal static BimMaterialImp* zcv(BimObjectImp* obj) { return null; }
  internal static BimCompositionImp* zas(BimObjectImp* obj) { return null; }
  internal static BimPlyImp* zdx(BimObjectImp* obj) { return null; }
  internal static BimSpatialLocationImp* yyv(BimObjectImp* obj) { return null; }
  internal static BimBuildingImp* yyx(BimObjectImp* obj) { return null; }
  internal static BimStoryImp* zhb(BimObjectImp* obj) { return null; }

  internal static bool BimObject_isNull(BimObjectImp* obj) { return *(void**)obj == null; }
  internal static bool BimMaterial_isNull(BimMaterialImp* material) { return *(void**)material == null; }

  internal static void yxp(BimMaterialImp* material) { }
  internal static void yxs(BimMaterialImp* material) { }
  internal static void zap(BimCompositionImp* composition) { }
  internal static void zdv(BimPlyImp* ply) { }
  internal static void zfx(BimRoomImp* room) { }
  internal static void zgv(BimObjectImp* location) { }
  internal static void zgz(long location, long source) { }
  internal static void zdr(BimNameSpaces* nameSpaces) { }

  internal static Seltevel.Bim.BimTypeObject BimObject_type(BimObjectImp* obj) { return default; }
  internal static char* BimObject_typeName(BimObjectImp* obj) { return null; }
  internal static char* BimObject_getName(BimObjectImp* obj) { return null; }
  internal static void BimObject_setName(BimObjectImp* obj, string name) { }

  // ---- material assets: built in place in the block the wrapper allocated ----------------------

  internal static BimAssetsImp* BimMaterial_getBimAssets(BimMaterialImp* material, BimAssetsImp* storage, bool createIfMissing) { return storage; }
  internal static BimInformationalAssetsImp* BimMaterial_getInformationalAssets(BimMaterialImp* material, BimInformationalAssetsImp* storage, bool createIfMissing) { return storage; }
  internal static BimPhysicalAssetsImp* BimMaterial_getPhysicalAssets(BimMaterialImp* material, BimPhysicalAssetsImp* storage, bool createIfMissing) { return storage; }

  // ---- profiles and linear geometry ------------------------------------------------------------

  internal static BimProfileImp* BimProfile_create() { return (BimProfileImp*)@new(8uL); }
  internal static bool zet(BimProfileImp* profile) { return false; }
  internal static BimApi.ResultStatus BimProfile_save(BimProfileImp* profile, IntPtr database) { return default; }
  internal static void BimProfile_getCurves(BimProfileImp* profile, IntPtr database, List<List<Curve3d>> curves) { }
  internal static BimApi.ResultStatus BimProfile_setFromEntity(BimProfileImp* profile, IntPtr entityId) { return default; }
  internal static char* BimProfile_getName(BimProfileImp* profile) { return null; }
  internal static char* BimProfile_getShape(BimProfileImp* profile) { return null; }
  internal static char* BimProfile_getStandard(BimProfileImp* profile) { return null; }
  internal static char* BimProfile_getDescription(BimProfileImp* profile) { return null; }

  internal static bool zcs(BimLinearGeometryImp* geometry) { return false; }
  internal static BimApi.ResultStatus zcl(BimLinearGeometryImp* geometry, BimProfileImp* profile) { return default; }
  internal static IntPtr BimLinearGeometry_getEntityId(BimLinearGeometryImp* geometry) { return IntPtr.Zero; }
  internal static BimApi.ResultStatus BimLinearGeometry_setEntityId(BimLinearGeometryImp* geometry, IntPtr entityId) { return default; }
  internal static Curve3d BimLinearGeometry_getAxis(BimLinearGeometryImp* geometry) { return null; }
  internal static Curve3d BimLinearGeometry_getExtrusionPath(BimLinearGeometryImp* geometry) { return null; }
  internal static List<List<Curve3d>> BimLinearGeometry_getProfileCurves(BimLinearGeometryImp* geometry) { return null; }
  internal static List<FullSubentityPath> BimLinearGeometry_getSideFaces(BimLinearGeometryImp* geometry) { return null; }
  internal static List<FullSubentityPath> BimLinearGeometry_getEndFaces(BimLinearGeometryImp* geometry) { return null; }
  internal static Point3d BimLinearGeometry_getStartPoint(BimLinearGeometryImp* geometry) { return default; }
  internal static Point3d BimLinearGeometry_getEndPoint(BimLinearGeometryImp* geometry) { return default; }

  // ---- namespaces, property sets, attribute sets (a null database is the working drawing) ------

  internal static BimApi.ResultStatus BimNameSpaces_list(IntPtr database, Dictionary<string, string> nameSpaces) { return default; }
  internal static BimApi.ResultStatus BimPropertySet_list(string nameSpace, IntPtr database, Dictionary<string, string> sets) { return default; }
  internal static bool BimPropertySet_has(string nameOrLabel, string nameSpace, IntPtr database) { return false; }
  internal static BimApi.ResultStatus BimPropertySet_create(string name, string label, string nameSpace, bool visible, bool perInstance, IntPtr database) { return default; }
  internal static BimApi.ResultStatus BimPropertySet_delete(string nameOrLabel, string nameSpace, IntPtr database) { return default; }
  internal static BimApi.ResultStatus BimAttributeSet_list(string nameSpace, IntPtr database, Dictionary<string, string> sets) { return default; }
  internal static bool BimAttributeSet_has(string nameOrLabel, string nameSpace, IntPtr database) { return false; }
  internal static BimApi.ResultStatus BimAttributeSet_create(string name, string label, string nameSpace, bool visible, IntPtr database) { return default; }
  internal static BimApi.ResultStatus BimAttributeSet_delete(string nameOrLabel, string nameSpace, IntPtr database) { return default; }

  // ---- licence: the BIM licence check of the licence server; this stand-in always refuses -------

  internal static bool zao() { return false; }
}
