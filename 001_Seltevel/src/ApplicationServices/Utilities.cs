using Seltevel.ApplicationServices;
using Teigha.Geometry;
using Teigha.Colors;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Teigha.Runtime;

namespace Seltevel.ApplicationServices
{
  /// <summary>
  /// Holds no resources; Dispose exists only so callers can use the IDisposable pattern.
  /// </summary>
  internal sealed class Utilities : IDisposable
  {
    #region Wrapper interface

    internal Utilities() {}

    #endregion

    private void OnDispose()
    {
    }


    /// <summary>
    /// Does nothing when called with false; there is no finalizer-side cleanup.
    /// </summary>
    protected void Dispose(
      [MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        this.OnDispose();
        return;
      }
    }

    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }
  }

}
