/*
 * Two internal wrappers that only reinterpret their held native pointer as a specific native type;
 * neither overrides cleanup nor exposes any operation besides its private GetImpObj.
 */
using System;

namespace Seltevel.ApplicationServices
{
  /// <summary>
  /// Wrapper to wrap a CyvivikMgObjectWrapperFactoryBase
  /// </summary>
  internal sealed class ManagedWrapper : Teigha.Runtime.DisposableWrapper {

    /// <summary>
    /// Get the corresponding ImpObj
    /// </summary>
    private unsafe CyvivikMgObjectWrapperFactoryBase* GetImpObj() {
      // KeepAlive keeps the wrapper reachable until the pointer has been read.
      void* val = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (CyvivikMgObjectWrapperFactoryBase*)val;
    }
  }

  /// <summary>
  /// Wrapper for a native command class object
  /// </summary>
  internal sealed class ManagedCommandClass : Teigha.Runtime.DisposableWrapper {
    private unsafe NativeCommandClass* GetImpObj() {
      void* val = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (NativeCommandClass*)val;
    }

  }
}
