/*
 * Wraps a native select value and exposes whether it is null and what its tag is. It follows the
 * same pattern as the vector wrapper. GetImpObj yields the typed pointer, each getter calls one
 * BimIfc function and keeps the wrapper alive until that call returns, and DeleteUnmanagedObject
 * runs native cleanup before freeing the memory.
 */
using Ice.IfcApi;
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Seltevel.Ifc
{
  public sealed class IfcSelectValue : DisposableWrapper
  {
    protected sealed override unsafe void DeleteUnmanagedObject()
    {
      SelectValue* impObj = this.GetImpObj();
      if (impObj != null)
      {
        BimIfc.delete_IfcSelectValue(impObj);
        OdRxClass.@delete((void*) impObj, 8UL);
      }
      GC.KeepAlive((object) this);
    }

    protected IfcSelectValue(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe SelectValue* GetImpObj()
    {
      void* voidPtr = ((IntPtr) this.UnmanagedObject).ToPointer();
      GC.KeepAlive((object) this);
      return (SelectValue*) voidPtr;
    }

    internal static IfcSelectValue CreateIfcSelectValue(
      IntPtr unmanagedPointer,
      [MarshalAs(UnmanagedType.U1)] bool autodelete)
    {
      return new IfcSelectValue(unmanagedPointer, autodelete);
    }

    public unsafe bool IsNull
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        bool flag = BimIfc.SelectValue_IsNull(this.GetImpObj());
        GC.KeepAlive((object) this);
        return flag;
      }
    }

    public unsafe string Tag
    {
      get
      {
        // The string constructor copies characters up to the native terminating null, so the
        // returned string stays valid after this wrapper is disposed.
        string str = new string(BimIfc.SelectValue_GetTag(this.GetImpObj()));
        GC.KeepAlive((object) this);
        return str;
      }
    }
  }
}
