/*
 * Gives import event handlers the target database, the IFC model, unit conversion factors and
 * precision, and lets them turn IFC products or geometric items into drawing entities. The factors
 * and precision are properties that forward to private methods, and each read makes a new native
 * call. The two creation methods pass the native pointers of their arguments to the native
 * context. A non-null result is wrapped as a managed Entity, and a null native result gives null.
 * Database and model wrappers are created with autoDelete false, while created entities are
 * wrapped with autoDelete true.
 */
using Teigha.Geometry;
using Teigha.DatabaseServices;
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Ice.IfcApi;
using Entity = Teigha.DatabaseServices.Entity;

namespace Seltevel.Ifc
{
  /// <summary>
  /// An instance of this class is sent in events BimIfcImportReactor::OnStartIfcModelSetup(),
  /// BimIfcImportReactor::OnEntity(), and BimIfcImportReactor::OnEndIfcModelSetup().
  /// It allows to interact with the conversion context of current IFC import.
  /// </summary>
  public partial class ImportContext : DisposableWrapper
  {
    /// <summary>
    /// Reinterprets the wrapped pointer. Every caller casts it to the reactor-instance context type
    /// that the BimIfcImport functions take.
    /// </summary>
    internal unsafe BimImportContextImp* GetImpObj()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      void* voidPtr = unmanagedObject.ToPointer();
      GC.KeepAlive((object) this);
      return (BimImportContextImp*) voidPtr;
    }

    internal static ImportContext CreateImportContext(
      IntPtr unmanagedPointer,
      [MarshalAs(UnmanagedType.U1)] bool autodelete)
    {
      return new ImportContext(unmanagedPointer, autodelete);
    }

    protected sealed override unsafe void DeleteUnmanagedObject()
    {
      // Frees the context memory directly, with no native release call before it.
      OdRxClass.@delete((void*) this.GetImpObj(), 8UL);
      GC.KeepAlive((object) this);
    }

    private protected ImportContext(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// None of these five properties is cached, and each read makes a new native call, so read a
    /// factor once into a local before using it in a loop.
    /// </summary>
    public double AngleConversionFactor => this.angleConversionFactor();

    public double AreaConversionFactor => this.areaConversionFactor();

    public double LengthConversionFactor => this.lengthConversionFactor();

    public double VolumeConversionFactor => this.volumeConversionFactor();

    public double Precision => this.precision();

    /// <summary>
    /// Gets the database where objects are imported.
    /// </summary>
    public unsafe Database GetDatabase()
    {
      IntPtr pObject = new IntPtr((void*) OdRxObject.FromAcRxObject((AcRxObject*) BimIfcImport.BimIfcImportReactorInstance_Context_getDatabase((BimIfcImportReactorInstance.Context*) this.GetImpObj()), false));
      Database database = (Database) DisposableWrapper.Create(typeof (Database), pObject, false);
      GC.KeepAlive((object) this);
      return database;
    }

    /// <summary>
    /// Provides access to the entire IFC data while the IFC import is in process.
    /// </summary>
    public unsafe IfcModel GetIfcModel()
    {
      IntPtr unmanagedPointer = new IntPtr((void*) BimIfcImport.BimIfcImportReactorInstance_Context_getIfcModel((BimIfcImportReactorInstance.Context*) this.GetImpObj()));
      IfcModel model = IfcModel.CreateModel(unmanagedPointer, false);
      GC.KeepAlive((object) this);
      return model;
    }

    /// <summary>
    /// The pointers for parent and product are read before the native call, so passing null for
    /// either one throws NullReferenceException, even when isParent is false.
    /// </summary>
    public unsafe Entity CreateDefaultRepresentation(
      IfcEntity product,
      [MarshalAs(UnmanagedType.U1)] bool isParent,
      IfcEntity parent)
    {
      BimImportContextImp* impObj = this.GetImpObj();
      Ice.IfcApi.Entity* parent1 = parent.GetImpObj();
      Ice.IfcApi.Entity* entity = product.GetImpObj();
      AcDbEntity* entity1 = BimIfcImport.BimIfcImportReactorInstance_Context_createDefaultRepresentation((BimIfcImportReactorInstance.Context*) impObj, entity, isParent, parent1);
      Teigha.DatabaseServices.Entity entity2 = (Teigha.DatabaseServices.Entity) null;
      // A null native entity means nothing was created, and the method then returns null. Callers
      // need to check for null before using the result.
      if (entity1 != null)
      {
        IntPtr pObject = new IntPtr((void*) OdRxObject.FromAcRxObject((AcRxObject*) entity1, true));
        // Wrapped with autoDelete true, unlike the database and model wrappers, which use false.
        entity2 = (Teigha.DatabaseServices.Entity) RXObject.Create(pObject, true);
      }
      GC.KeepAlive((object) this);
      return entity2;
    }

    public unsafe Entity CreateRepresentationFromItem(IfcEntity geomItem)
    {
      BimImportContextImp* impObj = this.GetImpObj();
      // geomItem must not be null, because its native pointer is taken before the native call.
      Ice.IfcApi.Entity* geomItem1 = geomItem.GetImpObj();
      AcDbEntity* entity = BimIfcImport.BimIfcImportReactorInstance_Context_createRepresentationFromItem((BimIfcImportReactorInstance.Context*) impObj, geomItem1);
      Teigha.DatabaseServices.Entity entity1 = (Teigha.DatabaseServices.Entity) null;
      // Uses the same null handling and wrapping as CreateDefaultRepresentation.
      if (entity != null)
      {
        IntPtr pObject = new IntPtr((void*) OdRxObject.FromAcRxObject((AcRxObject*) entity, true));
        entity1 = (Teigha.DatabaseServices.Entity) RXObject.Create(pObject, true);
      }
      GC.KeepAlive((object) this);
      return entity1;
    }

    private unsafe double angleConversionFactor()
    {
      // Each private accessor casts the pointer, calls one native getter, and keeps the context
      // alive until the value has been returned.
      double num = BimIfcImport.BimIfcImportReactorInstance_Context_angleConversionFactor((BimIfcImportReactorInstance.Context*) this.GetImpObj());
      GC.KeepAlive((object) this);
      return num;
    }

    private unsafe double areaConversionFactor()
    {
      double num = BimIfcImport.BimIfcImportReactorInstance_Context_areaConversionFactor((BimIfcImportReactorInstance.Context*) this.GetImpObj());
      GC.KeepAlive((object) this);
      return num;
    }

    private unsafe double lengthConversionFactor()
    {
      double num = BimIfcImport.BimIfcImportReactorInstance_Context_lengthConversionFactor((BimIfcImportReactorInstance.Context*) this.GetImpObj());
      GC.KeepAlive((object) this);
      return num;
    }

    private unsafe double volumeConversionFactor()
    {
      double num = BimIfcImport.BimIfcImportReactorInstance_Context_volumeConversionFactor((BimIfcImportReactorInstance.Context*) this.GetImpObj());
      GC.KeepAlive((object) this);
      return num;
    }

    private unsafe double precision()
    {
      double num = BimIfcImport.BimIfcImportReactorInstance_Context_precision((BimIfcImportReactorInstance.Context*) this.GetImpObj());
      GC.KeepAlive((object) this);
      return num;
    }
  }
}
