/*
 * Wraps a native vector value so managed code can read its size and null state and can remove or
 * clear its elements. Every member gets the typed native pointer from GetImpObj and calls the
 * matching BimIfc function. It then calls GC.KeepAlive so the wrapper cannot be finalized while
 * the native call is still running. DeleteUnmanagedObject runs the native cleanup for the vector
 * and then frees its memory.
 */
using Ice.IfcApi;
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Seltevel.Ifc
{
  public sealed class IfcVectorValue : DisposableWrapper
  {
    protected sealed override unsafe void DeleteUnmanagedObject()
    {
      VectorValue* impObj = this.GetImpObj();
      if (impObj != null)
      {
        // Native cleanup runs before the memory is freed, and a null pointer skips both steps.
        BimIfc.delete_IfcVectorValue(impObj);
        OdRxClass.@delete((void*) impObj, 8UL);
      }
      GC.KeepAlive((object) this);
    }

    protected IfcVectorValue(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe VectorValue* GetImpObj()
    {
      void* voidPtr = ((IntPtr) this.UnmanagedObject).ToPointer();
      GC.KeepAlive((object) this);
      return (VectorValue*) voidPtr;
    }

    /// <summary>
    /// Only this assembly can call this factory. The autodelete flag is passed to the base wrapper
    /// unchanged.
    /// </summary>
    internal static IfcVectorValue CreateIfcVectorValue(
      IntPtr unmanagedPointer,
      [MarshalAs(UnmanagedType.U1)] bool autodelete)
    {
      return new IfcVectorValue(unmanagedPointer, autodelete);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool Remove(uint index)
    {
      bool flag = BimIfc.VectorValue_Remove(this.GetImpObj(), index);
      GC.KeepAlive((object) this);
      return flag;
    }

    public unsafe void Clear()
    {
      BimIfc.VectorValue_Clear(this.GetImpObj());
      GC.KeepAlive((object) this);
    }

    public unsafe uint Size
    {
      get
      {
        uint num = BimIfc.VectorValue_Size(this.GetImpObj());
        GC.KeepAlive((object) this);
        return num;
      }
    }

    public unsafe bool IsNull
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        bool flag = BimIfc.VectorValue_IsNull(this.GetImpObj());
        GC.KeepAlive((object) this);
        return flag;
      }
    }
  }
}
