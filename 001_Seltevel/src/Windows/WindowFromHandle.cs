/*
 * Wraps an existing native window handle as a Window without finalization, building on
 * NonFinalizableWindow. GetWnd converts the stored handle back into a window-object pointer
 * through Module1.yhm each time it is called. Disposal follows the base pattern: the local hook
 * runs first, then the base Dispose with the same flag runs in a finally.
 */
using Teigha.Core;
using Teigha.Runtime;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Seltevel.Windows
{
  // WindowFromHandle wraps a Window given by its native handle.

  internal class WindowFromHandle : NonFinalizableWindow
  {
    unsafe public WindowFromHandle(HWND__* hWnd)
      : base(hWnd)
    {
      bool success = false;
      try
      {
        // Suppress finalization - this class is not finalizable.

        GC.SuppressFinalize(this);
        success = true;
      }
      finally
      {
        if (!success)
          base.Dispose(true);
      }
    }

    void OnDispose()
    {
      GC.SuppressFinalize(this);
      OnFinalize();
    }

    void OnFinalize()
    {
      GC.SuppressFinalize(this);
    }

    unsafe private protected override AcUi.CWnd* GetWnd()
    {
      // The handle is read from UnmanagedObject and passed as a pointer to Module1.yhm.
      // GC.KeepAlive keeps this wrapper reachable until that call returns.
      IntPtr unmanagedObject = (IntPtr)UnmanagedObject;
      AcUi.CWnd* cwnd = Module1.yhm((HWND__*)unmanagedObject.ToPointer());
      GC.KeepAlive(this);
      return cwnd;
    }

    protected override void Dispose(
      [MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          OnDispose();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
      {
        try
        {
          OnFinalize();
        }
        finally
        {
          base.Dispose(false);
        }
      }
    }
  }
}
