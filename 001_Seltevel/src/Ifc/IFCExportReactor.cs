/*
 * Abstract base for plug-ins that take part in IFC export. A subclass overrides the event methods,
 * calls AttachReactor to register with the native exporter, and calls DetachReactor to stop.
 * OnBeginIfcModelSetup comes before any entity, OnEntity follows each exported drawing entity, and
 * OnEndIfcModelSetup comes after all of them; each receives an ExportContext. By default every
 * context overload forwards to its obsolete overload without the context, so a subclass written
 * against either form is reached. The obsolete protected helpers do no work of their own and
 * forward to whatever ExportContext is stored in CurrentContext.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using Ice.IfcApi;
using Entity = Teigha.DatabaseServices.Entity;

namespace Seltevel.Ifc
{
  /// <summary>
  /// Represents the IFC export reactor.
  /// </summary>
  public abstract partial class IFCExportReactor : DisposableWrapper
  {
    /// <summary>
    /// Shared state for the deprecated helpers. Only the CurrentContext setter assigns it, so it
    /// stays null until that setter is used.
    /// </summary>
    private ExportContext currentContext;

    /// <summary>
    /// Reinterprets the wrapped pointer as the native reactor. AttachReactor and DetachReactor cast
    /// it further to the reactor type that the BimIfcExport functions take.
    /// </summary>
    internal unsafe BimIfcExportReactorImp* GetImpObj()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      void* voidPtr = unmanagedObject.ToPointer();
      GC.KeepAlive((object) this);
      return (BimIfcExportReactorImp*) voidPtr;
    }

    /// <summary>
    /// Attaches the reactor to bim exporter.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool AttachReactor()
    {
      // Registers this reactor's native object with the exporter and passes the native boolean
      // result back unchanged.
      bool flag = BimIfcExport.BimIfcExportReactor_AttachReactor((BimIfcExportReactor*) this.GetImpObj());
      GC.KeepAlive((object) this);
      return flag;
    }

    /// <summary>
    /// Detaches the reactor from bim exporter, if it has been attached before.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool DetachReactor()
    {
      bool flag = BimIfcExport.BimIfcExportReactor_DetachReactor((BimIfcExportReactor*) this.GetImpObj());
      GC.KeepAlive((object) this);
      return flag;
    }

    /// <summary>
    /// This event is fired after creation of the IFC mode manager and before
    /// export of any AutoCAD entity.
    /// </summary>
    public virtual void OnBeginIfcModelSetup(ExportContext context) => this.OnBeginIfcModelSetup();

    /// <summary>
    /// This is the default target of the context overload. An override of the context overload that
    /// does not call base never reaches this method.
    /// </summary>
    [Obsolete("OnBeginIfcModelSetup() is deprecated, please use OnStart with new signature.")]
    public virtual void OnBeginIfcModelSetup()
    {
    }

    /// <summary>
    /// This event is fired after transferring of all AutoCAD entities.
    /// </summary>
    public virtual void OnEndIfcModelSetup(ExportContext context) => this.OnEndIfcModelSetup();

    /// <summary>
    /// Uses the same forwarding as the begin hook: the default context overload calls this method.
    /// </summary>
    [Obsolete("OnEndIfcModelSetup() is deprecated, please use OnStart with new signature.")]
    public virtual void OnEndIfcModelSetup()
    {
    }

    /// <summary>
    /// This event is fired after the AutoCAD entity has been exported as an (a series of)
    /// IFC entity(ies).
    /// </summary>
    public virtual IfcEntity OnEntity(ExportContext context, Entity entity) => this.OnEntity(entity);

    /// <summary>
    /// Returns null by default. Unless a subclass overrides one of the two OnEntity forms, the
    /// event returns null.
    /// </summary>
    [Obsolete("OnEntity(Entity) is deprecated, please use OnStart with new signature.")]
    public virtual IfcEntity OnEntity(Entity entity) => (IfcEntity) null;

    /// <summary>
    /// Passes projectData on and drops the context, following the same forwarding as the event
    /// hooks. This keeps an older override of the one-argument form working.
    /// </summary>
    public virtual void AdjustProjectData(ExportContext context, IfcProjectData projectData) => this.AdjustProjectData(projectData);

    [Obsolete("AdjustProjectData(IfcProjectData) is deprecated, please use OnStart with new signature.")]
    public virtual void AdjustProjectData(IfcProjectData projectData)
    {
    }

    /// <summary>
    /// Has a public getter and setter. The deprecated helpers read this on every call and throw
    /// NullReferenceException while it is null.
    /// </summary>
    public ExportContext CurrentContext
    {
      get => this.currentContext;
      set => this.currentContext = value;
    }

    /// <summary>
    /// Every deprecated helper from here down has the same shape. It forwards to the ExportContext
    /// method of the same name on CurrentContext, returns that method's result, and keeps this
    /// reactor alive across the call.
    /// </summary>
    [Obsolete("GetDatabase() is deprecated. Please use context argument.")]
    protected Database GetDatabase()
    {
      Database database = this.CurrentContext.GetDatabase();
      GC.KeepAlive((object) this);
      return database;
    }

    [Obsolete("GetIfcModel() is deprecated. Please use context argument.")]
    protected IfcModel GetIfcModel()
    {
      IfcModel ifcModel = this.CurrentContext.GetIfcModel();
      // GC.KeepAlive holds the reactor until the forwarded call has returned, so it cannot be
      // finalized while the context is working.
      GC.KeepAlive((object) this);
      return ifcModel;
    }

    [Obsolete("GetProduct() is deprecated. Please use context argument.")]
    protected IfcEntity GetProduct(FullSubentityPath idSubent)
    {
      // The two GetProduct overloads look up the product either by full subentity path or by
      // object id, and both go through the context.
      IfcEntity product = this.CurrentContext.GetProduct(idSubent);
      GC.KeepAlive((object) this);
      return product;
    }

    [Obsolete("GetProduct() is deprecated. Please use context argument.")]
    protected IfcEntity GetProduct(ObjectId id)
    {
      IfcEntity product = this.CurrentContext.GetProduct(id);
      GC.KeepAlive((object) this);
      return product;
    }

    [Obsolete("SetIfcRootData() is deprecated. Please use context argument.")]
    [return: MarshalAs(UnmanagedType.U1)]
    protected bool SetIfcRootData(
      IfcEntity ifcObject,
      string name,
      string description,
      string guid,
      IfcEntity pHist)
    {
      // The three strings and pHist are passed through exactly as given, and none of the arguments
      // is checked here.
      bool flag = this.CurrentContext.SetIfcRootData(ifcObject, name, description, guid, pHist);
      GC.KeepAlive((object) this);
      return flag;
    }

    [Obsolete("SetLocationRelToWCS() is deprecated. Please use context argument.")]
    [return: MarshalAs(UnmanagedType.U1)]
    protected bool SetLocationRelToWCS(IfcEntity ifcObject, Matrix3d relativeCoordSys)
    {
      // All of the location helpers pass relativeCoordSys through unchanged, together with their
      // identifying arguments: nothing extra, an entity, a building name, or a building name and a
      // story name.
      bool flag = this.CurrentContext.SetLocationRelToWCS(ifcObject, relativeCoordSys);
      GC.KeepAlive((object) this);
      return flag;
    }

    [Obsolete("SetLocationRelToAssignedSpatialLocation() is deprecated. Please use context argument.")]
    [return: MarshalAs(UnmanagedType.U1)]
    protected bool SetLocationRelToAssignedSpatialLocation(
      IfcEntity ifcObject,
      Entity correspondingEntity,
      Matrix3d relativeCoordSys)
    {
      bool flag = this.CurrentContext.SetLocationRelToAssignedSpatialLocation(ifcObject, correspondingEntity, relativeCoordSys);
      GC.KeepAlive((object) this);
      return flag;
    }

    [Obsolete("SetLocationRelToBuilding() is deprecated. Please use context argument.")]
    [return: MarshalAs(UnmanagedType.U1)]
    protected bool SetLocationRelToBuilding(
      IfcEntity ifcObject,
      string buildingName,
      Matrix3d relativeCoordSys)
    {
      bool flag = this.CurrentContext.SetLocationRelToBuilding(ifcObject, buildingName, relativeCoordSys);
      GC.KeepAlive((object) this);
      return flag;
    }

    [Obsolete("SetLocationRelToStory() is deprecated. Please use context argument.")]
    [return: MarshalAs(UnmanagedType.U1)]
    protected bool SetLocationRelToStory(
      IfcEntity ifcObject,
      string buildingName,
      string storyName,
      Matrix3d relativeCoordSys)
    {
      bool flag = this.CurrentContext.SetLocationRelToStory(ifcObject, buildingName, storyName, relativeCoordSys);
      GC.KeepAlive((object) this);
      return flag;
    }

    [Obsolete("SetRepresentationAsExtrudedAreaSolid() is deprecated. Please use context argument.")]
    [return: MarshalAs(UnmanagedType.U1)]
    protected bool SetRepresentationAsExtrudedAreaSolid(
      IfcEntity ifcObject,
      Solid3d correspondingSolid,
      Vector3d preferredSweepingDirection)
    {
      // The two extruded-area helpers require a Solid3d rather than a general Entity, and they
      // pass the direction vector through unchanged.
      bool flag = this.CurrentContext.SetRepresentationAsExtrudedAreaSolid(ifcObject, correspondingSolid, preferredSweepingDirection);
      GC.KeepAlive((object) this);
      return flag;
    }

    [Obsolete("SetRepresentationAsClippedExtrudedAreaSolid() is deprecated. Please use context argument.")]
    [return: MarshalAs(UnmanagedType.U1)]
    protected bool SetRepresentationAsClippedExtrudedAreaSolid(
      IfcEntity ifcObject,
      Solid3d correspondingSolid,
      Vector3d extrusionDirection)
    {
      bool flag = this.CurrentContext.SetRepresentationAsClippedExtrudedAreaSolid(ifcObject, correspondingSolid, extrusionDirection);
      GC.KeepAlive((object) this);
      return flag;
    }

    [Obsolete("SetRepresentationAsBrep() is deprecated. Please use context argument.")]
    [return: MarshalAs(UnmanagedType.U1)]
    protected bool SetRepresentationAsBrep(IfcEntity ifcObject, Entity correspondingEntity)
    {
      // Reaches the ExportContext method shown above, so a null correspondingEntity yields false
      // without any native call.
      bool flag = this.CurrentContext.SetRepresentationAsBrep(ifcObject, correspondingEntity);
      GC.KeepAlive((object) this);
      return flag;
    }

    [Obsolete("SetMaterialToAssignedComposition() is deprecated. Please use context argument.")]
    [return: MarshalAs(UnmanagedType.U1)]
    protected bool SetMaterialToAssignedComposition(
      IfcEntity ifcObject,
      Entity correspondingEntity,
      double thicknessVariableLayer)
    {
      // Also reaches SetMaterialToAssignedComposition above and gives the same false result for a
      // null entity.
      bool flag = this.CurrentContext.SetMaterialToAssignedComposition(ifcObject, correspondingEntity, thicknessVariableLayer);
      GC.KeepAlive((object) this);
      return flag;
    }

    [Obsolete("SetMaterialToComposition() is deprecated. Please use context argument.")]
    [return: MarshalAs(UnmanagedType.U1)]
    protected bool SetMaterialToComposition(
      IfcEntity ifcObject,
      string compositionName,
      double thicknessVariableLayer)
    {
      // Unlike the assigned form, this helper names the composition with a string instead of
      // taking it from an entity.
      bool flag = this.CurrentContext.SetMaterialToComposition(ifcObject, compositionName, thicknessVariableLayer);
      GC.KeepAlive((object) this);
      return flag;
    }

    [Obsolete("GetAxis2Placement2D() is deprecated. Please use context argument.")]
    protected IfcEntity GetAxis2Placement2D(Matrix2d coordSystem)
    {
      // The remaining helpers return the context's IfcEntity unchanged. The 2D and 3D pairs differ
      // only in which Teigha geometry type they accept.
      IfcEntity axis2Placement2D = this.CurrentContext.GetAxis2Placement2D(coordSystem);
      GC.KeepAlive((object) this);
      return axis2Placement2D;
    }

    [Obsolete("GetAxis2Placement3D() is deprecated. Please use context argument.")]
    protected IfcEntity GetAxis2Placement3D(Matrix3d coordSystem)
    {
      IfcEntity axis2Placement3D = this.CurrentContext.GetAxis2Placement3D(coordSystem);
      GC.KeepAlive((object) this);
      return axis2Placement3D;
    }

    [Obsolete("GetCartesianPoint2D() is deprecated. Please use context argument.")]
    protected IfcEntity GetCartesianPoint2D(Point2d pt)
    {
      IfcEntity cartesianPoint2D = this.CurrentContext.GetCartesianPoint2D(pt);
      GC.KeepAlive((object) this);
      return cartesianPoint2D;
    }

    [Obsolete("GetCartesianPoint3D() is deprecated. Please use context argument.")]
    protected IfcEntity GetCartesianPoint3D(Point3d pt)
    {
      IfcEntity cartesianPoint3D = this.CurrentContext.GetCartesianPoint3D(pt);
      GC.KeepAlive((object) this);
      return cartesianPoint3D;
    }

    [Obsolete("GetDirection2D() is deprecated. Please use context argument.")]
    protected IfcEntity GetDirection2D(Vector2d vec)
    {
      IfcEntity direction2D = this.CurrentContext.GetDirection2D(vec);
      GC.KeepAlive((object) this);
      return direction2D;
    }

    [Obsolete("GetDirection3D() is deprecated. Please use context argument.")]
    protected IfcEntity GetDirection3D(Vector3d vec)
    {
      IfcEntity direction3D = this.CurrentContext.GetDirection3D(vec);
      GC.KeepAlive((object) this);
      return direction3D;
    }
  }
}
