/*
 * Wraps a native IFC model, reporting its entity count and schema and handing out entities by
 * index as owning IfcEntity wrappers. Models are obtained through CreateModel, either from a
 * schema id or by adopting an existing native pointer with a chosen autoDelete.
 */
namespace Seltevel.Ifc {
  using System;
  
  using System.Runtime.InteropServices;

  using Teigha.Runtime;
  
  public sealed partial class IfcModel : Teigha.Runtime.DisposableWrapper {
    
    #pragma warning disable 1591

    /// <summary>
    /// Teardown is a single Module1.zju call on the model pointer, with no separate Module1.delete
    /// as in the header and logical wrappers.
    /// </summary>
    protected sealed override unsafe void DeleteUnmanagedObject() {
      IntPtr obj = UnmanagedObject;
      Module1.zju((Ice.IfcApi.Model*)obj.ToPointer());
      GC.KeepAlive(this);
    }

    internal unsafe Ice.IfcApi.Model* GetImpObj() {
      IntPtr obj = UnmanagedObject;
      void* ret = obj.ToPointer();
      GC.KeepAlive(this);
      return (Ice.IfcApi.Model*)ret;
    }
    
    public static IfcModel CreateModel(IfcSchemaId setSchema) {
      return new IfcModel(setSchema);
    }

    internal static IfcModel CreateModel(IntPtr unmanagedPointer, [MarshalAsAttribute(UnmanagedType.U1)] bool autoDelete) {
      return new IfcModel(unmanagedPointer, autoDelete);
    }

    private protected IfcModel(IntPtr unmanagedPointer, [MarshalAsAttribute(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) {
    }
    
    public unsafe int NumEntities {
      get {
        int ret = (int)Module1.zjr(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }
    
    public unsafe IfcSchemaId SchemaId {
      get {
        Ice.EIfcSchemaId ret = Module1.zjq(GetImpObj());
        GC.KeepAlive(this);
        // The native enum is converted to IfcSchemaId by its numeric value, so the two enums must
        // keep matching member values.
        return (IfcSchemaId)ret;
      }
    }
    
    public unsafe IfcEntity GetEntity(int index) {
      Ice.IfcApi.Entity* tmp = (Ice.IfcApi.Entity*)Module1.@new(8);
      bool success1 = false;
      Ice.IfcApi.Entity* tmp2;
      try {
        if (tmp != null) {
          // index is cast to ulong, so a negative index such as -1 reaches zjp as
          // 18446744073709551615. Each call allocates a fresh 8-byte entity slot, which is freed
          // here only if zjp throws; otherwise the returned IfcEntity owns it.
          tmp2 = Module1.zjp(GetImpObj(), tmp, (ulong)index);
          success1 = true;
        } else {
          tmp2 = null;
          success1 = true;
        }
      } finally {
        if (!success1) {
          Module1.delete(tmp, 8);
        }
      }
      IntPtr ret3 = new System.IntPtr(tmp2);
      IfcEntity tmp1 = IfcEntity.CreateIfcEntity(ret3, true);
      GC.KeepAlive(this);
      return tmp1;
    }
    #pragma warning restore 1591

  }
}
