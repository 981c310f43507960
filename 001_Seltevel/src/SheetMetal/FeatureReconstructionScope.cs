/*
 * Wraps a native feature-reconstruction scope. Its only member, GetImpObj, returns the wrapper's
 * unmanaged pointer typed as CyvivikFeatureReconstructionScopeImp* for internal callers in this
 * assembly.
 */
using System;
using Teigha.Runtime;
using Seltevel.SheetMetal;
using Seltevel.Runtime;

namespace Seltevel.SheetMetal
{
  /// <summary> class FeatureReconstructionScope : DisposableWrapper </summary>

  public class FeatureReconstructionScope : Teigha.Runtime.DisposableWrapper
  {
    internal unsafe CyvivikFeatureReconstructionScopeImp* GetImpObj()
    {
      IntPtr cPPPointer = ((DisposableWrapper)this).UnmanagedObject;
      void* result = ((IntPtr)cPPPointer).ToPointer();
      GC.KeepAlive(this);
      return (CyvivikFeatureReconstructionScopeImp*)result;
    }
  }

}
