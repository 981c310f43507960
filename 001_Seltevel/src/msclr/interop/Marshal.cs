/*
 * Helpers for moving strings between managed and native code. marshal_context keeps a list of
 * objects and, when disposed, disposes each entry that implements IDisposable, in list order.
 * NativeAnsiString and NativeUnicodeString each hold one native string buffer and release it in
 * both the disposing and the non-disposing path of Dispose(bool).
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Seltevel;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.Colors;
using Teigha.Core;

namespace msclr.interop
{
#region Wrapper Classes

  #pragma warning disable 1591

  internal class context_node_base
  {
    public context_node_base()
    {
    }

    public static bool _Needs_Context = true;
  };

  internal class marshal_context : IDisposable
  {
    internal readonly LinkedList<Object> _clean_up_list = new LinkedList<Object>();

    public marshal_context()
    {
    }

    /// <summary>
    /// Entries that do not implement IDisposable are skipped, and all entries stay in the list
    /// after the pass.
    /// </summary>
    private void CleanUp()
    {
      foreach (Object obj in _clean_up_list)
      {
        IDisposable disposable = obj as IDisposable;
        if (disposable != null)
          disposable.Dispose();
      }
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
        CleanUp();
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }

  internal class NativeAnsiString : context_node_base, IDisposable
  {
    unsafe private sbyte* _ptr;

    private unsafe void FreeOnDispose()
    {
      Module1.xzc((void*)_ptr);
      GC.KeepAlive(this);
    }

    private unsafe void FreeOnFinalize()
    {
      Module1.xzc((void*)_ptr);
      GC.KeepAlive(this);
    }

    protected unsafe virtual void Dispose(
      [MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Both branches pass _ptr to Module1.xzc, one directly and one through FreeOnFinalize.
      // Dispose() also suppresses finalization.
      if (disposing)
      {
        Module1.xzc((void*)_ptr);
        GC.KeepAlive(this);
        return;
      }

      this.FreeOnFinalize();
    }

    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  };

  internal partial class NativeUnicodeString : context_node_base, IDisposable
  {
    IntPtr _ip;

    public unsafe NativeUnicodeString(char** _to_object, string _from_object)
      : base()
    {
      // Marshal.StringToHGlobalUni copies the string into unmanaged memory with a terminating
      // null; a null string gives IntPtr.Zero. The address is written through _to_object as a
      // 64-bit value, so the caller's pointer slot receives the buffer.
      _ip = Marshal.StringToHGlobalUni(_from_object);
      *((long*)_to_object) = (long)_ip.ToPointer();
      GC.KeepAlive(this);
    }

    private void FreeOnDispose()
    {
      aiea();
    }

    protected virtual void Dispose(
      [MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // The disposing and finalizing paths make the same call to aiea.
      if (disposing)
      {
        aiea();
      }
      else
      {
        aiea();
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  #pragma warning restore 1591

#endregion
}
