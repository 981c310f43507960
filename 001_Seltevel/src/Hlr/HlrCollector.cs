/*
 * Wraps a native collector that entities are added to and removed from one at a time. AddEntity,
 * RemoveEntity and Clear forward to native calls, and DeleteState is a flag read and written on
 * the native side. Every call goes through the pointer that GetImpObj returns.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Seltevel.Hlr;

namespace Seltevel.Hlr
{

  /// <summary> class HlrCollector : DisposableWrapper </summary>

  public class HlrCollector : Teigha.Runtime.DisposableWrapper
  {
    public unsafe HlrCollector()
      : base((IntPtr)CppMembers.HlrCollector_create(), true)
    {
    }

    protected override unsafe void DeleteUnmanagedObject()
    {
      CppMembers.HlrCollector_delete(GetImpObj());
    }

    public unsafe void AddEntity(Teigha.DatabaseServices.Entity entity)
    {
      // The entity's unmanaged pointer goes through yci and is passed as an AcDbEntity*. A null
      // entity throws NullReferenceException when UnmanagedObject is read.
      AcDbEntity* cDbEntity = (AcDbEntity*)Module1.yci((OdRxObject*)(void*)((DisposableWrapper)entity).UnmanagedObject, true);
      CppMembers.acef((AsdkHlrCollector*)GetImpObj(), cDbEntity);
      // Keeps this wrapper reachable until the native call returns, so the collector cannot
      // collect it while its pointer is in use.
      GC.KeepAlive(this);
    }

    public unsafe void RemoveEntity(Teigha.DatabaseServices.Entity entity)
    {
      AcDbEntity* cDbEntity = (AcDbEntity*)Module1.yci((OdRxObject*)(void*)((DisposableWrapper)entity).UnmanagedObject, true);
      CppMembers.aced((AsdkHlrCollector*)GetImpObj(), cDbEntity);
      GC.KeepAlive(this);
    }

    public unsafe void Clear()
    {
      CppMembers.aceb((AsdkHlrCollector*)GetImpObj());
      GC.KeepAlive(this);
    }

    public unsafe bool DeleteState
    {
      // The bool crosses the native boundary as a single byte (U1), both as the getter's return
      // value and as the setter's parameter.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool result = CppMembers.acea((AsdkHlrCollector*)GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        CppMembers.acdz((AsdkHlrCollector*)GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    internal unsafe HlrCollectorImp* GetImpObj()
    {
      IntPtr cPPPointer = ((DisposableWrapper)this).UnmanagedObject;
      void* result = ((IntPtr)cPPPointer).ToPointer();
      GC.KeepAlive(this);
      return (HlrCollectorImp*)result;
    }
  }

}
