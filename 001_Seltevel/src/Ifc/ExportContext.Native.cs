/*
 * The context methods that look up products, set a product's root data, placement, representation
 * and material, and make placement, point and direction entities. Like the methods beside them,
 * each passes the native pointers of its arguments to one BimIfcExport function; the entities it
 * makes are wrapped with autoDelete true.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Entity = Teigha.DatabaseServices.Entity;

namespace Seltevel.Ifc
{
  public partial class ExportContext
  {
    private unsafe BimIfcExportReactorInstance.Context* Context => (BimIfcExportReactorInstance.Context*) this.GetImpObj();

    private static unsafe AcDbEntity* NativeEntity(Entity entity)
    {
      return BimIfcExport.ConvertToRealEntity(OdRxObject.ToAcRxObject((OdRxObject*) ((IntPtr) entity.UnmanagedObject).ToPointer(), true));
    }

    private unsafe IfcEntity Wrap(Ice.IfcApi.Entity* entity)
    {
      GC.KeepAlive((object) this);
      return entity == null ? (IfcEntity) null : IfcEntity.CreateIfcEntity(new IntPtr((void*) entity), true);
    }

    /// <summary>
    /// Gets the IFC product made for the subentity, or null.
    /// </summary>
    public unsafe IfcEntity GetProduct(FullSubentityPath idSubent)
    {
      return this.Wrap(BimIfcExport.BimIfcExportReactorInstance_Context_getProductBySubent(this.Context, idSubent));
    }

    /// <summary>
    /// Gets the IFC product made for the drawing object, or null.
    /// </summary>
    public unsafe IfcEntity GetProduct(ObjectId id)
    {
      return this.Wrap(BimIfcExport.BimIfcExportReactorInstance_Context_getProduct(this.Context, id.OldIdPtr));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool SetIfcRootData(IfcEntity ifcObject, string name, string description, string guid, IfcEntity pHist)
    {
      bool flag = BimIfcExport.BimIfcExportReactorInstance_Context_SetIfcRootData(this.Context, ifcObject.GetImpObj(), name, description, guid, pHist == null ? null : pHist.GetImpObj());
      GC.KeepAlive((object) this);
      return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool SetLocationRelToWCS(IfcEntity ifcObject, Matrix3d relativeCoordSys)
    {
      bool flag = BimIfcExport.BimIfcExportReactorInstance_Context_SetLocationRelToWCS(this.Context, ifcObject.GetImpObj(), relativeCoordSys);
      GC.KeepAlive((object) this);
      return flag;
    }

    /// <summary>
    /// A null entity returns false before any native call, as in SetRepresentationAsBrep.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool SetLocationRelToAssignedSpatialLocation(IfcEntity ifcObject, Entity correspondingEntity, Matrix3d relativeCoordSys)
    {
      if (correspondingEntity == null)
        return false;
      bool flag = BimIfcExport.BimIfcExportReactorInstance_Context_SetLocationRelToAssignedSpatialLocation(this.Context, ifcObject.GetImpObj(), NativeEntity(correspondingEntity), relativeCoordSys);
      GC.KeepAlive((object) this);
      return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool SetLocationRelToBuilding(IfcEntity ifcObject, string buildingName, Matrix3d relativeCoordSys)
    {
      bool flag = BimIfcExport.BimIfcExportReactorInstance_Context_SetLocationRelToBuilding(this.Context, ifcObject.GetImpObj(), buildingName, relativeCoordSys);
      GC.KeepAlive((object) this);
      return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool SetLocationRelToStory(IfcEntity ifcObject, string buildingName, string storyName, Matrix3d relativeCoordSys)
    {
      bool flag = BimIfcExport.BimIfcExportReactorInstance_Context_SetLocationRelToStory(this.Context, ifcObject.GetImpObj(), buildingName, storyName, relativeCoordSys);
      GC.KeepAlive((object) this);
      return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool SetRepresentationAsExtrudedAreaSolid(IfcEntity ifcObject, Solid3d correspondingSolid, Vector3d preferredSweepingDirection)
    {
      if (correspondingSolid == null)
        return false;
      bool flag = BimIfcExport.BimIfcExportReactorInstance_Context_SetRepresentationAsExtrudedAreaSolid(this.Context, ifcObject.GetImpObj(), NativeEntity(correspondingSolid), preferredSweepingDirection);
      GC.KeepAlive((object) this);
      return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool SetRepresentationAsClippedExtrudedAreaSolid(IfcEntity ifcObject, Solid3d correspondingSolid, Vector3d extrusionDirection)
    {
      if (correspondingSolid == null)
        return false;
      bool flag = BimIfcExport.BimIfcExportReactorInstance_Context_SetRepresentationAsClippedExtrudedAreaSolid(this.Context, ifcObject.GetImpObj(), NativeEntity(correspondingSolid), extrusionDirection);
      GC.KeepAlive((object) this);
      return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool SetMaterialToComposition(IfcEntity ifcObject, string compositionName, double thicknessVariableLayer)
    {
      bool flag = BimIfcExport.BimIfcExportReactorInstance_Context_SetMaterialToComposition(this.Context, ifcObject.GetImpObj(), compositionName, thicknessVariableLayer);
      GC.KeepAlive((object) this);
      return flag;
    }

    public unsafe IfcEntity GetAxis2Placement2D(Matrix2d coordSystem)
    {
      return this.Wrap(BimIfcExport.BimIfcExportReactorInstance_Context_getAxis2Placement2D(this.Context, coordSystem));
    }

    public unsafe IfcEntity GetAxis2Placement3D(Matrix3d coordSystem)
    {
      return this.Wrap(BimIfcExport.BimIfcExportReactorInstance_Context_getAxis2Placement3D(this.Context, coordSystem));
    }

    public unsafe IfcEntity GetCartesianPoint2D(Point2d pt)
    {
      return this.Wrap(BimIfcExport.BimIfcExportReactorInstance_Context_getCartesianPoint2D(this.Context, pt));
    }

    public unsafe IfcEntity GetCartesianPoint3D(Point3d pt)
    {
      return this.Wrap(BimIfcExport.BimIfcExportReactorInstance_Context_getCartesianPoint3D(this.Context, pt));
    }

    public unsafe IfcEntity GetDirection2D(Vector2d vec)
    {
      return this.Wrap(BimIfcExport.BimIfcExportReactorInstance_Context_getDirection2D(this.Context, vec));
    }

    public unsafe IfcEntity GetDirection3D(Vector3d vec)
    {
      return this.Wrap(BimIfcExport.BimIfcExportReactorInstance_Context_getDirection3D(this.Context, vec));
    }
  }
}
