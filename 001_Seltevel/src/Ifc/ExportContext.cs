/*
 * Gives export event handlers access to the running conversion: the target database, the IFC
 * model, and calls that set a product's geometry as an outer boundary or its material as a
 * composition derived from a drawing entity. Each method casts the wrapped pointer to the native
 * reactor-instance context type, passes the native pointers of its arguments to one BimIfcExport
 * function, and returns that function's result. The Database and IfcModel wrappers it hands back
 * are created with autoDelete false.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using Teigha.Geometry;
using Ice.IfcApi;
using Entity = Teigha.DatabaseServices.Entity;

namespace Seltevel.Ifc
{
  /// <summary>
  /// An instance of this class is sent in events BimIfcExportReactor::OnBeginIfcModelSetup(),
  /// BimIfcExportReactor::OnEntity(), and BimIfcExportReactor::OnEndIfcModelSetup().
  /// It allows to interact with the conversion context of current IFC export.
  /// </summary>
  public partial class ExportContext : DisposableWrapper
  {
    /// <summary>
    /// Reinterprets the wrapped pointer as the native context. Callers cast it again to the
    /// reactor-instance context type that the BimIfcExport functions take.
    /// </summary>
    internal unsafe BimExportContextImp* GetImpObj()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      void* voidPtr = unmanagedObject.ToPointer();
      GC.KeepAlive((object) this);
      return (BimExportContextImp*) voidPtr;
    }

    internal static ExportContext CreateExportContext(
      IntPtr unmanagedPointer,
      [MarshalAs(UnmanagedType.U1)] bool autodelete)
    {
      return new ExportContext(unmanagedPointer, autodelete);
    }

    protected sealed override unsafe void DeleteUnmanagedObject()
    {
      // Frees the context memory directly, with no separate native release call before it.
      OdRxClass.@delete((void*) this.GetImpObj(), 8UL);
      GC.KeepAlive((object) this);
    }

    private protected ExportContext(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Gets the database to which current IFC model is exported.
    /// </summary>
    public unsafe Database GetDatabase()
    {
      // The native database is converted to an OdRxObject pointer and then wrapped as a Database
      // with autoDelete false.
      IntPtr pObject = new IntPtr((void*) OdRxObject.FromAcRxObject((AcRxObject*) BimIfcExport.BimIfcExportReactorInstance_Context_getDatabase((BimIfcExportReactorInstance.Context*) this.GetImpObj()), false));
      Database database = (Database) DisposableWrapper.Create(typeof (Database), pObject, false);
      GC.KeepAlive((object) this);
      return database;
    }

    /// <summary>
    /// Provides access to the entire IFC data while the IFC export is in process.
    /// </summary>
    public unsafe IfcModel GetIfcModel()
    {
      // The model wrapper is also created with autoDelete false, like the database wrapper.
      IntPtr unmanagedPointer = new IntPtr((void*) BimIfcExport.BimIfcExportReactorInstance_Context_getIfcModel((BimIfcExportReactorInstance.Context*) this.GetImpObj()));
      IfcModel model = IfcModel.CreateModel(unmanagedPointer, false);
      GC.KeepAlive((object) this);
      return model;
    }

    /// <summary>
    /// Sets the product representation to be outer boundary of the Solid or Surface.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool SetRepresentationAsBrep(IfcEntity ifcObject, Entity correspondingEntity)
    {
      // A null entity returns false before any native call is made. A null ifcObject is not
      // checked here and throws NullReferenceException when its GetImpObj is called.
      if (correspondingEntity == null)
        return false;
      // The entity's native pointer is turned into an AcRxObject and passed through
      // ConvertToRealEntity. The native call receives that converted pointer.
      AcDbEntity* AcDbEntityPtr = BimIfcExport.ConvertToRealEntity(OdRxObject.ToAcRxObject((OdRxObject*) ((IntPtr) correspondingEntity.UnmanagedObject).ToPointer(), true));
      BimExportContextImp* impObj = this.GetImpObj();
      Ice.IfcApi.Entity* entity = ifcObject.GetImpObj();
      bool flag = BimIfcExport.BimIfcExportReactorInstance_Context_SetRepresentationAsBrep((BimIfcExportReactorInstance.Context*) impObj, entity, AcDbEntityPtr);
      GC.KeepAlive((object) this);
      return flag;
    }

    /// <summary>
    /// Sets the product material to be assigned material usage (composition) that be created automatically
    /// according the object's OpenGL draw subcomponents. For example, slabs have TOP, SIDE and BOTTOM subcomponents,
    /// each subcomponent will be presented as a separated layer in composition on exporting to IFC.
    /// All uncovered subcomponents will be covered with empty places.
    /// Each subcomponent must have a transparency:
    /// TOP layer will be in front of the SIDE layer,
    /// BOTTOM layer will be behind of the SIDE layer.
    /// </summary>
    /// <param name="thicknessVariableLayer">Thickness in model units of subcomponent that
    /// covers the rest of the IFC model (for example, for slabs - SIDE subcomponent).
    /// It can be zero, in that case the thickness will be chosen automatically according to the
    /// maximum thickness of other subcomponents.
    /// </param>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool SetMaterialToAssignedComposition(
      IfcEntity ifcObject,
      Entity correspondingEntity,
      double thicknessVariableLayer)
    {
      // Uses the same null guard and entity conversion as SetRepresentationAsBrep. The
      // thicknessVariableLayer value goes to the native call unchanged.
      if (correspondingEntity == null)
        return false;
      AcDbEntity* AcDbEntityPtr = BimIfcExport.ConvertToRealEntity(OdRxObject.ToAcRxObject((OdRxObject*) ((IntPtr) correspondingEntity.UnmanagedObject).ToPointer(), true));
      BimExportContextImp* impObj = this.GetImpObj();
      Ice.IfcApi.Entity* entity = ifcObject.GetImpObj();
      bool flag = BimIfcExport.BimIfcExportReactorInstance_Context_SetMaterialToAssignedComposition((BimIfcExportReactorInstance.Context*) impObj, entity, AcDbEntityPtr, thicknessVariableLayer);
      GC.KeepAlive((object) this);
      return flag;
    }
  }
}
