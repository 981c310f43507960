/*
 * Base wrapper for every sheet-metal feature. The constructor always passes true as the base's
 * autoDelete flag, and GetImpObj exposes the unmanaged pointer as CyvivikFeatureImp* to internal
 * callers.
 */
using System;
using Teigha.Runtime;
using Seltevel.SheetMetal;
using Seltevel.Runtime;

namespace Seltevel.SheetMetal
{
  /// <summary> class Feature : DisposableWrapper </summary>

  public class Feature : Teigha.Runtime.DisposableWrapper
  {
    internal Feature(IntPtr unmanagedPointer)
        : base(unmanagedPointer, true)
    {
    }

    internal unsafe CyvivikFeatureImp* GetImpObj()
    {
      IntPtr cPPPointer = ((DisposableWrapper)this).UnmanagedObject;
      void* result = ((IntPtr)cPPPointer).ToPointer();
      GC.KeepAlive(this);
      return (CyvivikFeatureImp*)result;
    }
  }

}
