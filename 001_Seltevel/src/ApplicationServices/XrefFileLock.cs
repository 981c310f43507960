/*
 * Wraps a native lock on the file of an external reference. Disposal first releases the file, then
 * destroys and frees the native lock object. XloadCtlType reads its value from the native lock
 * through the stored pointer.
 */
using System;
using Teigha.Runtime;
using Teigha.Runtime;
using Seltevel.Runtime;
using Teigha.DatabaseServices;
using Teigha.GraphicsSystem;
using Teigha.Geometry;

namespace Seltevel.ApplicationServices
{
  using Teigha.Runtime;

/// <summary>Locks the file of an external reference.</summary>
[Teigha.Runtime.WrapperAttribute("AcEdXrefFileLock")]
public partial class XrefFileLock : Teigha.Runtime.DisposableWrapper {

  internal unsafe AcEdXrefFileLock* GetImpObj() {
    AcEdXrefFileLock* impObj = (AcEdXrefFileLock*)UnmanagedObject.ToPointer();
    GC.KeepAlive(this);
    return impObj;
  }

  protected override unsafe void DeleteUnmanagedObject() {
    // The file is released first because the native lock is destroyed and freed just below.
    ReleaseFile();
    AcEdXrefFileLock* impObj = GetImpObj();
    // Skips destruction and freeing when the stored pointer is already null.
    if (impObj != null) {
      Module1.DestroyXrefFileLock(impObj, 0u);
      Module1.delete((void*)impObj, 8UL);
    }
    GC.KeepAlive(this);
  }

  /// <summary>Gets the external reference load control type.</summary>
  public unsafe int XloadCtlType {
    get {
      int type = Module1.GetXloadCtlType(GetImpObj());
      // Keeps the wrapper alive until the native read has returned.
      GC.KeepAlive(this);
      return type;
    }
  }

  /// <summary>Releases the locked file.</summary>
  public void ReleaseFile() {
    // Forwards to the two-argument overload, passing false and true.
    ReleaseFile(false, true);
  }

  internal unsafe void ReleaseFile(bool A_0, bool A_1) {
    CyvivikInterop.CheckErrStat(Module1.xrefFileLockReleaseFile(GetImpObj(), A_0, A_1));
    GC.KeepAlive(this);
  }
}
}
