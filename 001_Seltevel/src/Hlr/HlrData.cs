/*
 * Exposes one native result record: the root and result entities, two Visibility values, and a
 * write-only subentity id. Each is read or written through native calls on the pointer that
 * GetImpObj returns. Entity getters wrap the native entity through ToMgdEntity with false. Entity
 * setters accept null and pass a null native pointer.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Seltevel.Hlr;

namespace Seltevel.Hlr
{

  /// <summary> class HlrData : DisposableWrapper </summary>

  public class HlrData : Teigha.Runtime.DisposableWrapper
  {
    public unsafe Teigha.DatabaseServices.Entity RootEntity
    {
      get
      {
        Teigha.DatabaseServices.Entity mgdEntity = CppMembers.ToMgdEntity(CppMembers.acet((AsdkHlrData*)GetImpObj()), false);
        GC.KeepAlive(this);
        return mgdEntity;
      }
      set
      {
        // Comparing through object forces a reference check that bypasses any == overload on
        // Entity. A null value leaves cDbEntity null, so the record receives a null entity instead
        // of throwing.
        AcDbEntity* cDbEntity = null;
        if ((object)value != null)
        {
          cDbEntity = (AcDbEntity*)Module1.yci((OdRxObject*)(void*)((DisposableWrapper)value).UnmanagedObject, true);
        }
        CppMembers.aces((AsdkHlrData*)GetImpObj(), cDbEntity);
        GC.KeepAlive(this);
      }
    }

    public unsafe Teigha.DatabaseServices.Entity ResultEntity
    {
      get
      {
        Teigha.DatabaseServices.Entity mgdEntity = CppMembers.ToMgdEntity(CppMembers.aceq((AsdkHlrData*)GetImpObj()), false);
        GC.KeepAlive(this);
        return mgdEntity;
      }
      set
      {
        AcDbEntity* cDbEntity = null;
        if ((object)value != null)
        {
          cDbEntity = (AcDbEntity*)Module1.yci((OdRxObject*)(void*)((DisposableWrapper)value).UnmanagedObject, true);
        }
        CppMembers.acep((AsdkHlrData*)GetImpObj(), cDbEntity);
        GC.KeepAlive(this);
      }
    }

    public unsafe Visibility EntityVisibility
    {
      get
      {
        AsdkHlrData.Visibility result = CppMembers.aceo((AsdkHlrData*)GetImpObj());
        GC.KeepAlive(this);
        // Managed and native Visibility are cast by number, so both enums must list the same
        // values in the same order.
        return (Visibility)result;
      }
      set
      {
        CppMembers.acen((AsdkHlrData*)GetImpObj(), (AsdkHlrData.Visibility)value);
        GC.KeepAlive(this);
      }
    }

    public unsafe Visibility HlrVisibility
    {
      get
      {
        AsdkHlrData.Visibility result = CppMembers.acem((AsdkHlrData*)GetImpObj());
        GC.KeepAlive(this);
        return (Visibility)result;
      }
      set
      {
        CppMembers.acel((AsdkHlrData*)GetImpObj(), (AsdkHlrData.Visibility)value);
        GC.KeepAlive(this);
      }
    }

    public unsafe Teigha.DatabaseServices.SubentityId SubentId
    {
      set
      {
        AcDbSubentId* apvalue;
        checked
        {
          // Allocates raw native memory for an AcDbSubentId and constructs it with yms when the
          // allocation succeeded.
          AcDbSubentId* intPtr = (AcDbSubentId*)CppMembers.aafw(24ul);
          // safeToDelete stays false only if yms throws. In that case the finally block frees the
          // allocation through ylz, so a failed construction does not leave the memory behind.
          bool safeToDelete = false;
          try
          {
            if (intPtr != null)
            {
              apvalue = CppMembers.yms(intPtr);
              safeToDelete = true;
            }
            else
            {
              apvalue = null;
              safeToDelete = true;
            }
          }
          finally
          {
            if (!safeToDelete)
            {
              CppMembers.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&CppMembers.ylz), (void*)intPtr);
            }
          }
        }
        // Copies Type and IndexPtr into the native id, and TypeClass only when it is set, before
        // handing the id to the record through aceh.
        CppMembers.acew(apvalue, (uint)value.Type);
        CppMembers.acev(apvalue, (void*)value.IndexPtr);
        // TypeClass is optional. When it is null, acej is skipped and the native id keeps the
        // class it got at construction.
        if ((object)value.TypeClass != null)
        {
          AcRxClass* cRxClass = (AcRxClass*)Module1.yci((OdRxObject*)(void*)((DisposableWrapper)value.TypeClass).UnmanagedObject, true);
          CppMembers.acej(apvalue, cRxClass);
        }
        CppMembers.aceh((AsdkHlrData*)GetImpObj(), apvalue);
        GC.KeepAlive(this);
      }
    }

    internal HlrData(IntPtr __unnamed000, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        : base(__unnamed000, autoDelete)
    {
    }

    internal unsafe HlrDataImp* GetImpObj()
    {
      IntPtr cPPPointer = ((DisposableWrapper)this).UnmanagedObject;
      void* result = ((IntPtr)cPPPointer).ToPointer();
      GC.KeepAlive(this);
      return (HlrDataImp*)result;
    }
  }

}
