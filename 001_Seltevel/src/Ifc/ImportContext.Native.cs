/*
 * The context methods that find the drawing object made for an IFC entity, read a local placement,
 * and make swept areas and points. Each passes the native pointers of its arguments to one
 * BimIfcImport function; found entities are wrapped with autoDelete false, as they belong to the
 * database, and created ones with autoDelete true.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;
using Entity = Teigha.DatabaseServices.Entity;

namespace Seltevel.Ifc
{
  public partial class ImportContext
  {
    private unsafe BimIfcImportReactorInstance.Context* Context => (BimIfcImportReactorInstance.Context*) this.GetImpObj();

    /// <summary>
    /// Gets the id of the drawing object imported for ifcEntity; false when there is none.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool GetEntity(out ObjectId objId, IfcEntity ifcEntity)
    {
      IntPtr id = IntPtr.Zero;
      bool flag = BimIfcImport.BimIfcImportReactorInstance_Context_getEntity(this.Context, ifcEntity.GetImpObj(), &id);
      objId = new ObjectId(id);
      GC.KeepAlive((object) this);
      return flag;
    }

    /// <summary>
    /// Gets the drawing entity imported for ifcEntity; false, with a null entity, when there is none.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool GetEntity(out Entity entity, IfcEntity ifcEntity)
    {
      AcDbEntity* native = null;
      bool flag = BimIfcImport.BimIfcImportReactorInstance_Context_getEntityObject(this.Context, ifcEntity.GetImpObj(), &native);
      entity = null;
      if (flag && native != null)
        entity = (Entity) RXObject.Create(new IntPtr((void*) OdRxObject.FromAcRxObject((AcRxObject*) native, false)), false);
      GC.KeepAlive((object) this);
      return entity != null;
    }

    public unsafe Matrix3d GetLocalPlacement(IfcEntity localPlacement)
    {
      Matrix3d matrix = BimIfcImport.BimIfcImportReactorInstance_Context_getLocalPlacement(this.Context, localPlacement.GetImpObj());
      GC.KeepAlive((object) this);
      return matrix;
    }

    /// <summary>
    /// Makes the curves of the swept area; each one is wrapped with autoDelete true.
    /// </summary>
    public unsafe DBObjectCollection CreateSweptArea(IfcEntity sweptArea)
    {
      DBObjectCollection curves = new DBObjectCollection();
      BimIfcImport.BimIfcImportReactorInstance_Context_createSweptArea(this.Context, sweptArea.GetImpObj(), curves);
      GC.KeepAlive((object) this);
      return curves;
    }

    public unsafe Point3d CreatePoint(IfcEntity point)
    {
      Point3d pt = BimIfcImport.BimIfcImportReactorInstance_Context_createPoint(this.Context, point.GetImpObj());
      GC.KeepAlive((object) this);
      return pt;
    }
  }
}
