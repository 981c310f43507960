/*
 * A Window wrapper, created with the base flag set to true, that turns off its own finalization as
 * soon as it is built and leaves release to Dispose. Both constructors call GC.SuppressFinalize
 * inside try/finally and dispose the base if that step did not finish. Dispose(bool) runs the
 * local hook first, then calls the base Dispose with the same flag.
 */
using Teigha.Core;
using Teigha.Runtime;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Seltevel.Windows
{
  // NonFinalizableWindow is a Window wrapper whose finalization is
  // suppressed; it is released through Dispose(bool).

  internal class NonFinalizableWindow : Window
  {
    unsafe protected NonFinalizableWindow(HWND__* hWnd)
      : base(hWnd, true)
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
        // success stays false only if a step before it throws; the half-built wrapper is then
        // disposed so the base releases what it acquired.
        if (!success)
          base.Dispose(true);
      }
    }

    unsafe public NonFinalizableWindow(CWnd* pWnd)
      : base(pWnd, true)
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
          // Placed in a finally so the base release still happens if the local hook throws.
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
