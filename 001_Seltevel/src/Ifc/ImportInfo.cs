/*
 * Reports how the import classifies the current item and whether solids are to be converted to
 * meshes. Each flag getter queries the native info object on every read, with no caching, and
 * keeps the wrapper alive until the call returns. Disposal releases the native info first and then
 * frees its memory.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using Ice.IfcApi;

namespace Seltevel.Ifc
{
  /// <summary>
  /// An instance of this class is sent in events BimIfcImportReactor::OnStartIfcModelSetup(), BimIfcImportReactor::OnEntity(), BimIfcImportReactor::OnEndIfcModelSetup().
  /// It allows to interact with the conversion context of current IFC import.
  /// </summary>
  public class ImportInfo : DisposableWrapper
  {
    /// <summary>
    /// Reinterprets the wrapped pointer as the native info type. The getters cast it again to
    /// BimIfcImportInfo for the native functions.
    /// </summary>
    internal unsafe BimImportInfoImp* GetImpObj()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      void* voidPtr = unmanagedObject.ToPointer();
      GC.KeepAlive((object) this);
      return (BimImportInfoImp*) voidPtr;
    }

    /// <summary>
    /// Internal factory that passes autodelete to the base wrapper unchanged.
    /// </summary>
    internal static ImportInfo CreateImportInfo(
      IntPtr unmanagedPointer,
      [MarshalAs(UnmanagedType.U1)] bool autodelete)
    {
      return new ImportInfo(unmanagedPointer, autodelete);
    }

    protected sealed override unsafe void DeleteUnmanagedObject()
    {
      BimImportInfoImp* impObj = this.GetImpObj();
      if (impObj != null)
      {
        // The native release runs before the memory is freed. A null pointer skips both, so
        // disposing a wrapper that holds no native object only runs the KeepAlive call.
        BimIfcImport.BimIfcImportInfo_release((BimIfcImportInfo*) impObj);
        OdRxClass.@delete((void*) impObj, 8UL);
      }
      GC.KeepAlive((object) this);
    }

    /// <summary>
    /// Because this constructor is private protected, only derived classes in this assembly can
    /// call it directly; all other code goes through CreateImportInfo.
    /// </summary>
    private protected ImportInfo(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// True if it is IfcBuildingElement, IfcVirtualElement, IfcFeatureElement, IfcFeatureElementSubtraction or IfcFurnishingElement.
    /// </summary>
    public unsafe bool IsBimData
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        bool flag = BimIfcImport.BimIfcImportInfo_IsBimData((BimIfcImportInfo*) this.GetImpObj());
        GC.KeepAlive((object) this);
        return flag;
      }
    }

    /// <summary>
    /// True if it is IfcSpace.
    /// </summary>
    public unsafe bool IsIfcSpace
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        bool flag = BimIfcImport.BimIfcImportInfo_IsIfcSpace((BimIfcImportInfo*) this.GetImpObj());
        GC.KeepAlive((object) this);
        return flag;
      }
    }

    /// <summary>
    /// True if it is IfcWindow or IfcDoor.
    /// </summary>
    public unsafe bool IsParametricComponents
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        bool flag = BimIfcImport.BimIfcImportInfo_IsParametricComponents((BimIfcImportInfo*) this.GetImpObj());
        GC.KeepAlive((object) this);
        return flag;
      }
    }

    /// <summary>
    /// True if it is IfcStructuralAnalysisModel.
    /// </summary>
    public unsafe bool IsStructureAsXrefs
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        bool flag = BimIfcImport.BimIfcImportInfo_IsStructureAsXrefs((BimIfcImportInfo*) this.GetImpObj());
        GC.KeepAlive((object) this);
        return flag;
      }
    }

    /// <summary>
    /// True if option "Convert models to Meshes" is checked in dialog "IInterfacesMgdGuiHost::DisplayBimImportDialog()".
    /// </summary>
    public unsafe bool IsBrepAsMeshes
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        bool flag = BimIfcImport.BimIfcImportInfo_IsBrepAsMeshes((BimIfcImportInfo*) this.GetImpObj());
        GC.KeepAlive((object) this);
        return flag;
      }
    }
  }
}
