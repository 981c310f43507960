/*
 * Holds engine settings and static cache helpers. Progress is plain per-instance managed state
 * with no native call. CurrentProgress is shared by all engines through a static field. The two
 * CleanHlrCache overloads call acex either for one entity in one viewport or with no arguments.
 */
using System;
using Teigha.Runtime;
using Seltevel.Hlr;

namespace Seltevel.Hlr
{
  /// <summary> class HlrEngine : DisposableWrapper </summary>

  public class HlrEngine : Teigha.Runtime.DisposableWrapper
  {
    /// <summary>
    /// This field is static and internal, so CurrentProgress returns whatever code in this assembly
    /// last stored here; it starts as null.
    /// </summary>
    internal static HlrProgress mCurrentProgress = null;

    private HlrProgress m_progress;

    public unsafe HlrEngine()
      : base((IntPtr)CppMembers.HlrEngine_create(), true)
    {
    }

    protected override unsafe void DeleteUnmanagedObject()
    {
      CppMembers.HlrEngine_delete(GetImpObj());
    }

    /// <summary>
    /// Runs hidden-line removal on the collector's entities. While it runs, this engine's Progress
    /// is the CurrentProgress that the native progress callbacks report to.
    /// </summary>
    public unsafe void Run(HlrCollector collector, HlrControl control)
    {
      mCurrentProgress = m_progress;
      try
      {
        CppMembers.HlrEngine_run(GetImpObj(), (AsdkHlrCollector*)collector.GetImpObj(), (int)control,
          &Module1.AcisCallback, &Module1.AhlCallback, &Module1.AcadCallback, &Module1.AbortCallback);
      }
      finally
      {
        mCurrentProgress = null;
      }
      GC.KeepAlive(collector);
      GC.KeepAlive(this);
    }

    public static unsafe void CleanHlrCache(Teigha.DatabaseServices.Entity entity, Teigha.DatabaseServices.Viewport viewPort)
    {
      // Both arguments must be non-null, since their UnmanagedObject is read without a check
      // before the native call.
      AcDbEntity* larg = (AcDbEntity*)Module1.yci((OdRxObject*)(void*)((DisposableWrapper)entity).UnmanagedObject, true);
      AcDbViewport* acDbViewport = (AcDbViewport*)Module1.yci((OdRxObject*)(void*)((DisposableWrapper)viewPort).UnmanagedObject, true);
      CppMembers.acex(larg, acDbViewport);
    }

    public static void CleanHlrCache()
    {
      CppMembers.acex();
    }

    public HlrProgress Progress
    {
      get
      {
        return m_progress;
      }
      set
      {
        m_progress = value;
      }
    }

    public static HlrProgress CurrentProgress
    {
      get
      {
        return mCurrentProgress;
      }
    }

    internal unsafe HlrEngineImp* GetImpObj()
    {
      IntPtr cPPPointer = ((DisposableWrapper)this).UnmanagedObject;
      void* result = ((IntPtr)cPPPointer).ToPointer();
      GC.KeepAlive(this);
      return (HlrEngineImp*)result;
    }
  }

}
