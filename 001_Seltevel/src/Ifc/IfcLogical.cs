/*
 * Wraps a native IFC logical value and exposes three boolean queries, IsKnown, IsUnknown and
 * Value, each a direct Module1 call on the pointer from GetImpObj. Because the class is sealed and
 * its constructor private protected, instances come only from CreateIfcLogical.
 */
namespace Seltevel.Ifc {
  using System;
  
  using System.Runtime.InteropServices;

  using Teigha.Runtime;
  
  public sealed class IfcLogical : Teigha.Runtime.DisposableWrapper {
    
    #pragma warning disable 1591

    /// <summary>
    /// Mirrors the header teardown: Module1.zio runs first, then the 8-byte object is freed, and
    /// both steps are skipped when the pointer is null.
    /// </summary>
    protected sealed override unsafe void DeleteUnmanagedObject() {
      Ice.IfcApi.Logical* inst = (Ice.IfcApi.Logical*)GetImpObj();
      if (inst != null) {
        Module1.zio(inst);
        Module1.delete(inst, 8UL);
      }
      GC.KeepAlive(this);
    }

    private protected IfcLogical(IntPtr unmanagedPointer, [MarshalAsAttribute(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) {
    }

    internal unsafe Ice.IfcApi.Logical* GetImpObj() {
      IntPtr obj = UnmanagedObject;
      void* ret = obj.ToPointer();
      GC.KeepAlive(this);
      return (Ice.IfcApi.Logical*)ret;
    }

    /// <summary>
    /// autodelete is passed unchanged to the DisposableWrapper base, together with the pointer the
    /// wrapper will hold.
    /// </summary>
    internal static IfcLogical CreateIfcLogical(IntPtr unmanagedPointer, [MarshalAsAttribute(UnmanagedType.U1)] bool autodelete) {
      return new IfcLogical(unmanagedPointer, autodelete);
    }
    
    public unsafe bool IsKnown {
      [return: MarshalAsAttribute(UnmanagedType.U1)]
      get {
        bool ret = Module1.zim(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }
    
    public unsafe bool IsUnknown {
      [return: MarshalAsAttribute(UnmanagedType.U1)]
      get {
        bool ret = Module1.zil(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }
    
    public unsafe bool Value {
      [return: MarshalAsAttribute(UnmanagedType.U1)]
      get {
        return Module1.zik(GetImpObj());
      }
    }
    #pragma warning restore 1591

  }
}
