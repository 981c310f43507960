/*
 * Wraps a native feature-update scope. Its only member, GetImpObj, returns the wrapper's unmanaged
 * pointer typed as CyvivikUpdateFeatureScopeImp* for internal callers.
 */
using System;
using Teigha.Runtime;
using Seltevel.SheetMetal;
using Seltevel.Runtime;

namespace Seltevel.SheetMetal
{
  /// <summary> class UpdateFeatureScope : DisposableWrapper </summary>

  public class UpdateFeatureScope : Teigha.Runtime.DisposableWrapper
  {
    internal unsafe CyvivikUpdateFeatureScopeImp* GetImpObj()
    {
      IntPtr cPPPointer = ((DisposableWrapper)this).UnmanagedObject;
      void* result = ((IntPtr)cPPPointer).ToPointer();
      GC.KeepAlive(this);
      return (CyvivikUpdateFeatureScopeImp*)result;
    }
  }

}
