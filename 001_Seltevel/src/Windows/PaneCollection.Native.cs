using System;
using System.Collections;

namespace Seltevel.Windows
{
  /// <summary>
  /// The half of PaneCollection that reaches the native status bar: the typed list members
  /// and the count. Items are found by their native pointer.
  /// </summary>
  public sealed partial class PaneCollection
  {
    unsafe private AcApStatusBar* m_statusbarImpl;

    private unsafe int getCount()
    {
      int count = Module1.acedGetStatusBarPaneCount(m_statusbarImpl);
      GC.KeepAlive(this);
      return count;
    }

    public unsafe Pane this[int index]
    {
      get
      {
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException();
        IntPtr item = (IntPtr)Module1.acedGetStatusBarPane(m_statusbarImpl, index);
        GC.KeepAlive(this);
        return Pane.Create(item, false);
      }
      set
      {
        RemoveAt(index);
        Insert(index, value);
      }
    }

    public unsafe int Add(Pane value)
    {
      int index = Module1.acedAddStatusBarPane(m_statusbarImpl, value.GetImpObj());
      GC.KeepAlive(this);
      return index;
    }

    /// <summary>
    /// Returns -1 when the item is not in the collection.
    /// </summary>
    public unsafe int IndexOf(Pane value)
    {
      if (value == null)
        return -1;
      for (int i = 0; i < Count; i++)
      {
        if ((void*)Module1.acedGetStatusBarPane(m_statusbarImpl, i) == (void*)value.GetImpObj())
          return i;
      }
      return -1;
    }

    public unsafe void Insert(int index, Pane value)
    {
      Teigha.Runtime.Interop.CheckBoolean(Module1.acedInsertStatusBarPane(m_statusbarImpl, index, value.GetImpObj()));
      GC.KeepAlive(this);
    }

    public void Remove(Pane value)
    {
      RemoveAt(IndexOf(value));
    }

    public unsafe void RemoveAt(int index)
    {
      if (index < 0 || index >= Count)
        throw new ArgumentOutOfRangeException();
      Teigha.Runtime.Interop.CheckBoolean(Module1.acedRemoveStatusBarPane(m_statusbarImpl, index));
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
