using System;
using System.Collections;

namespace Seltevel.Windows
{
  /// <summary>
  /// The half of TrayItemCollection that reaches the native status bar: the typed list members
  /// and the count. Items are found by their native pointer.
  /// </summary>
  public sealed partial class TrayItemCollection
  {
    unsafe private AcApStatusBar* m_statusbarImpl;

    private unsafe int getCount()
    {
      int count = Module1.acedGetStatusBarTrayItemCount(m_statusbarImpl);
      GC.KeepAlive(this);
      return count;
    }

    public unsafe TrayItem this[int index]
    {
      get
      {
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException();
        IntPtr item = (IntPtr)Module1.acedGetStatusBarTrayItem(m_statusbarImpl, index);
        GC.KeepAlive(this);
        return TrayItem.Create(item, false);
      }
      set
      {
        RemoveAt(index);
        Insert(index, value);
      }
    }

    public unsafe int Add(TrayItem value)
    {
      int index = Module1.acedAddStatusBarTrayItem(m_statusbarImpl, value.GetImpObj());
      GC.KeepAlive(this);
      return index;
    }

    /// <summary>
    /// Returns -1 when the item is not in the collection.
    /// </summary>
    public unsafe int IndexOf(TrayItem value)
    {
      if (value == null)
        return -1;
      for (int i = 0; i < Count; i++)
      {
        if ((void*)Module1.acedGetStatusBarTrayItem(m_statusbarImpl, i) == (void*)value.GetImpObj())
          return i;
      }
      return -1;
    }

    public unsafe void Insert(int index, TrayItem value)
    {
      Teigha.Runtime.Interop.CheckBoolean(Module1.acedInsertStatusBarTrayItem(m_statusbarImpl, index, value.GetImpObj()));
      GC.KeepAlive(this);
    }

    public void Remove(TrayItem value)
    {
      RemoveAt(IndexOf(value));
    }

    public unsafe void RemoveAt(int index)
    {
      if (index < 0 || index >= Count)
        throw new ArgumentOutOfRangeException();
      Teigha.Runtime.Interop.CheckBoolean(Module1.acedRemoveStatusBarTrayItem(m_statusbarImpl, index));
      GC.KeepAlive(this);
    }

    public void Clear()
    {
      while (Count > 0)
        RemoveAt(Count - 1);
    }

    object ICollection.SyncRoot
    {
      get
      {
        return SyncRoot;
      }
    }

    bool ICollection.IsSynchronized
    {
      get
      {
        return IsSynchronized;
      }
    }
  }
}
