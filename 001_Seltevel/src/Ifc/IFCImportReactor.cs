using System;
using System.Linq;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
namespace Seltevel.Ifc
{
  /// <summary>
  /// Base for add-ins that customise IFC import. A subclass only receives callbacks between a
  /// successful AttachReactor and the matching DetachReactor.
  /// </summary>
  public abstract partial class IFCImportReactor : DisposableWrapper
  {
    /// <summary>
    /// GC.KeepAlive keeps this wrapper reachable until the pointer has been read, so a finalizer
    /// cannot free the native object while the address is still in use.
    /// </summary>
    internal unsafe BimIfcImportReactorImp* GetImpObj() { void* ret = UnmanagedObject.ToPointer(); GC.KeepAlive(this); return (BimIfcImportReactorImp*)ret; }
    #region Methods
    /// <summary>
    /// Attach this reactor to IFC Import Manager
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool AttachReactor() { bool ret = Module1.AttachImportReactor((BimIfcImportReactor*)GetImpObj()); GC.KeepAlive(this); return ret; }

    /// <summary>
    /// Detach this reactor from IFC Import Manager.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool DetachReactor() { bool ret = Module1.DetachImportReactor((BimIfcImportReactor*)GetImpObj()); GC.KeepAlive(this); return ret; }

    /// <summary>
    /// Checks if the provided entity is fully supported for IFC schema configured in 'desc'.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IsFullySupported(IfcEntityDesc desc, IfcSchemaId schema)
    {
      // IFC4X3 is the fallback, so a schema value outside the four handled cases is checked
      // against IFC4X3.
      Ice.EIfcSchemaId eIfcSchema = Ice.EIfcSchemaId.kIfc4X3;
      switch (schema)
      {
        case IfcSchemaId.IFC2X3: eIfcSchema = Ice.EIfcSchemaId.kIfc2X3; break;
        case IfcSchemaId.IFC4: eIfcSchema = Ice.EIfcSchemaId.kIfc4; break;
        case IfcSchemaId.IFC4X1: eIfcSchema = Ice.EIfcSchemaId.kIfc4X1; break;
        case IfcSchemaId.IFC4X3: eIfcSchema = Ice.EIfcSchemaId.kIfc4X3; break;
      }

      // A null descriptor returns false without calling into native code.
      return desc == null ? false : Module1.IsEntityFullySupported(desc.GetImpObj(), eIfcSchema);
    }

    #endregion

    #region Properties

    /// <summary>
    /// All four flags start false. They are plain managed fields and are not passed to native code
    /// anywhere in this class.
    /// </summary>
    bool m_ifc2x3Enabled = false, m_ifc4Enabled = false, m_ifc4X1Enabled = false, m_ifc4X3Enabled = false;
    /// <summary>
    /// Gets or Sets the status of IFC2X3 schema support
    /// </summary>
    public bool Ifc2x3Enabled { [return: MarshalAs(UnmanagedType.U1)]get { return m_ifc2x3Enabled; } [param: MarshalAs(UnmanagedType.U1)]set { m_ifc2x3Enabled = value; } }

    /// <summary>
    /// Gets or Sets the status of IFC4 schema support
    /// </summary>
    public bool Ifc4Enabled { [return: MarshalAs(UnmanagedType.U1)]get { return m_ifc4Enabled; } [param: MarshalAs(UnmanagedType.U1)]set { m_ifc4Enabled = value; } }

    /// <summary>
    /// Gets or Sets the status of IFC4X1 schema support
    /// </summary>
    public bool Ifc4X1Enabled { [return: MarshalAs(UnmanagedType.U1)]get { return m_ifc4X1Enabled; } [param: MarshalAs(UnmanagedType.U1)]set { m_ifc4X1Enabled = value; } }

    /// <summary>
    /// Gets or Sets the status of IFC4X3 schema support
    /// </summary>
    public bool Ifc4X3Enabled { [return: MarshalAs(UnmanagedType.U1)]get { return m_ifc4X3Enabled; } [param: MarshalAs(UnmanagedType.U1)]set { m_ifc4X3Enabled = value; } }

    /// <summary>
    /// This method is called when import process starts. project defines the IfcProject that is about to be imported.
    /// </summary>
    virtual public void OnStart(ImportContext context, IfcEntity project, ImportInfo info)
    {
      // The new overload forwards to the obsolete one, so older subclasses that only override
      // OnStart(IfcEntity) still get the call. An override of this overload that does not call
      // base stops that forwarding.
      OnStart(project);
    }

    /// <summary>
    /// This method is called when import process starts. project defines the IfcProject that is about to be imported.
    /// </summary>
    [System.Obsolete("OnStart(IfcEntity) is deprecated, please use OnStart with new signature.")]
    virtual public void OnStart(IfcEntity project) { }

    /// <summary>
    /// This method is called before import operation completion.
    /// </summary>
    virtual public void BeforeCompletion(ImportContext context, [MarshalAs(UnmanagedType.U1)] bool success)
    {
      // Forwards to the obsolete overload for the same compatibility reason as OnStart.
      BeforeCompletion(success);
    }

    /// <summary>
    /// This method is called before import operation completion.
    /// </summary>
    [System.Obsolete("BeforeCompletion(bool) is deprecated, please use OnStart with new signature.")]
    virtual public void BeforeCompletion([MarshalAs(UnmanagedType.U1)] bool success) { }

    /// <summary>
    /// This method is called after a product is imported. Optionally return false if custom geometry processing should not be invoked.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    virtual public bool OnIfcProduct(ImportContext context, IfcEntity product, [MarshalAs(UnmanagedType.U1)] bool isParent, IfcEntity parentProduct)
    {
      // By default this returns whatever the obsolete overload returns, which is false unless a
      // subclass overrides one of the two.
      return OnIfcProduct(product, isParent, parentProduct);
    }

    /// <summary>
    /// This method is called after a product is imported. Optionally return false if custom geometry processing should not be invoked.
    /// </summary>
    [System.Obsolete("OnIfcProduct(IfcEntity, Boolean, IfcEntity) is deprecated, please use OnStart with new signature.")]
    [return: MarshalAs(UnmanagedType.U1)]
    virtual public bool OnIfcProduct(IfcEntity product, [MarshalAs(UnmanagedType.U1)] bool isParent, IfcEntity parentProduct)
    {
      // The default false asks the importer not to run custom geometry processing for this
      // product.
      return false;
    }

    /// <summary>
    /// The obsolete protected helpers below all read this field, so they throw
    /// NullReferenceException until it has been set.
    /// </summary>
    ImportContext m_current_context;
    /// <summary>
    /// Gets or Sets the ImportContext for current import operation.
    /// </summary>
    public ImportContext CurrentContext { set { m_current_context = value; } get { return m_current_context; } }

    /// <summary>
    /// Return the import database.
    /// </summary>
    /// <returns>the Database</returns>
    [System.Obsolete("GetDatabase() is deprecated. Please use context argument.")]
    protected Database GetDatabase() { Database ret = CurrentContext.GetDatabase(); GC.KeepAlive(this); return ret; }
    /// <summary>
    /// Return the imported IfcModel.
    /// </summary>
    /// <returns>the IfcModel</returns>
    [System.Obsolete("GetIfcModel() is deprecated. Please use context argument.")]
    protected IfcModel GetIfcModel() { IfcModel ret = CurrentContext.GetIfcModel(); GC.KeepAlive(this); return ret; }

    /// <summary>
    /// Gets the imported entity corresponding to the provided IfcEntity
    /// </summary>
    [System.Obsolete("GetEntity() is deprecated. Please use context argument.")]
    [return: MarshalAs(UnmanagedType.U1)]
    protected bool GetEntity(out ObjectId objId, IfcEntity ifcEntity) { bool ret = CurrentContext.GetEntity(out objId, ifcEntity); GC.KeepAlive(this); return ret; }

    /// <summary>
    /// Gets the imported entity corresponding to the provided IfcEntity
    /// </summary>
    [System.Obsolete("GetEntity() is deprecated. Please use context argument.")]
    [return: MarshalAs(UnmanagedType.U1)]
    protected bool GetEntity(out Entity entity, IfcEntity ifcEntity) { bool ret = CurrentContext.GetEntity(out entity, ifcEntity); GC.KeepAlive(this); return ret; }


    /// <summary>
    /// Gets the local placement from the provided IfcEntity
    /// </summary>
    [System.Obsolete("GetLocalPlacement() is deprecated. Please use context argument.")]
    protected Matrix3d GetLocalPlacement(IfcEntity localPlacement) { Matrix3d ret = CurrentContext.GetLocalPlacement(localPlacement); GC.KeepAlive(this); return ret; }

    /// <summary>
    /// Creates a sweep sweepArea
    /// </summary>
    [System.Obsolete("CreateSweptArea() is deprecated. Please use context argument.")]
    protected DBObjectCollection CreateSweptArea(IfcEntity sweptArea) { DBObjectCollection ret = CurrentContext.CreateSweptArea(sweptArea); GC.KeepAlive(this); return ret; }

    /// <summary>
    /// Creates a default representation if there is no other option.
    /// </summary>
    [System.Obsolete("CreateDefaultRepresentation() is deprecated. Please use context argument.")]
    protected Entity CreateDefaultRepresentation(IfcEntity product, [MarshalAs(UnmanagedType.U1)] bool isParent, IfcEntity parent) { Entity ret = CurrentContext.CreateDefaultRepresentation(product, isParent, parent); GC.KeepAlive(this); return ret; }

    /// <summary>
    /// Creates a representation from a representation item.
    /// </summary>
    [System.Obsolete("GetIfcModel() is deprecated. Please use context argument.")]
    protected Entity CreateRepresentationFromItem(IfcEntity geomItem) { Entity ret = CurrentContext.CreateRepresentationFromItem(geomItem); GC.KeepAlive(this); return ret; }

    /// <summary>
    /// Creates a Point3d from a point
    /// </summary>
    [System.Obsolete("CreatePoint() is deprecated. Please use context argument.")]
    protected Point3d CreatePoint(IfcEntity point) { Point3d ret = (Point3d)CurrentContext.CreatePoint(point); GC.KeepAlive(this); return ret; }

    /// <summary>
    /// Gets a factor to be used to convert imported angle units to radians.
    /// </summary>
    [System.Obsolete("AngleConversionFactor is deprecated. Please use context argument.")]
    protected double AngleConversionFactor { get { double ret = CurrentContext.AngleConversionFactor; GC.KeepAlive(this); return ret; } }

    /// <summary>
    /// Gets a factor to be used to convert imported area units to the current drawing units
    /// </summary>
    [System.Obsolete("AreaConversionFactor is deprecated. Please use context argument.")]
    protected double AreaConversionFactor { get { double ret = CurrentContext.AreaConversionFactor; GC.KeepAlive(this); return ret; } }

    /// <summary>
    /// Gets a factor to be used to convert imported length units to the current drawing units
    /// </summary>
    [System.Obsolete("LengthConversionFactor is deprecated. Please use context argument.")]
    protected double LengthConversionFactor { get { double ret = CurrentContext.LengthConversionFactor; GC.KeepAlive(this); return ret; } }

    /// <summary>
    /// Gets a factor to be used to convert imported volume units to the current drawing units
    /// </summary>
    [System.Obsolete("VolumeConversionFactor is deprecated. Please use context argument.")]
    protected double VolumeConversionFactor { get { double ret = CurrentContext.VolumeConversionFactor; GC.KeepAlive(this); return ret; } }

    /// <summary>
    /// Gets the current drawing precision
    /// </summary>
    [System.Obsolete("Precision is deprecated. Please use context argument.")]
    protected double Precision { get { double ret = CurrentContext.Precision; GC.KeepAlive(this); return ret; } }

    #endregion Properties
  }
}
