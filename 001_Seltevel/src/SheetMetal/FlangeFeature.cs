/*
 * Typed wrapper for a flange feature. Cast builds a new FlangeFeature from a Feature, FaceType
 * flags combine so that Top | Bottom is 3, and GetImpObj returns the pointer as
 * CyvivikFlangeFeatureImp*.
 */
using System;
using Teigha.Runtime;
using Seltevel.SheetMetal;
using Seltevel.Runtime;

namespace Seltevel.SheetMetal
{
  /// <summary> class FlangeFeature : Feature </summary>

  public partial class FlangeFeature : Feature
  {
    [FlagsAttribute()]
    public enum FaceType : int
    {
      Top = 1,
      Bottom = 2,
    }

    public static FlangeFeature Cast(Feature other)
    {
      return new FlangeFeature(other);
    }

    internal unsafe CyvivikFlangeFeatureImp* GetImpObj()
    {
      IntPtr cPPPointer = ((DisposableWrapper)this).UnmanagedObject;
      void* result = ((IntPtr)cPPPointer).ToPointer();
      GC.KeepAlive(this);
      return (CyvivikFlangeFeatureImp*)result;
    }
  }

}
