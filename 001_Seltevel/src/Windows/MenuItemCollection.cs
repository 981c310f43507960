/*
 * An IList view over the item list of the Menu passed to the constructor; the view stores no items
 * itself. Every read and write goes to m_owner.m_menuItems, so several collections over the same
 * menu share one list. Values come in as object and are cast to IMenuItem, so adding any other
 * type throws InvalidCastException. The collection reports itself as never fixed-size and never
 * synchronized, and SyncRoot is null.
 */
#nullable disable
using System;
using System.Collections;
using System.Collections.Generic;
using Teigha.Runtime;

namespace Seltevel.Windows
{
  public sealed class MenuItemCollection : IList, IEnumerable<IMenuItem>
  {
    internal Menu m_owner;

    public MenuItemCollection(Menu owner)
    {
      m_owner = owner;
    }

    public bool IsSynchronized
    {
      get
      {
        return false;
      }
    }

    public bool IsFixedSize
    {
      get
      {
        return false;
      }
    }

    public bool IsReadOnly
    {
      get
      {
        bool isReadOnly = m_owner.m_menuItems.IsReadOnly;
        GC.KeepAlive(this);
        return isReadOnly;
      }
    }

    public int Count
    {
      get
      {
        int count = m_owner.m_menuItems.Count;
        GC.KeepAlive(this);
        return count;
      }
    }

    public object SyncRoot
    {
      get
      {
        return null;
      }
    }

    public object this[int index]
    {
      get
      {
        IMenuItem item = m_owner.m_menuItems[index];
        GC.KeepAlive(this);
        return item;
      }
      set
      {
        m_owner.m_menuItems[index] = (IMenuItem)value;
        GC.KeepAlive(this);
      }
    }

    public bool Contains(object value)
    {
      bool contains = m_owner.m_menuItems.Contains((IMenuItem)value);
      GC.KeepAlive(this);
      return contains;
    }

    public int Add(object value)
    {
      m_owner.m_menuItems.Add((IMenuItem)value);
      // Returns the new item's index, which is the last position after the append; adding to a
      // list of 3 items returns 3.
      int index = m_owner.m_menuItems.Count - 1;
      GC.KeepAlive(this);
      return index;
    }

    public int IndexOf(object value)
    {
      int index = m_owner.m_menuItems.IndexOf((IMenuItem)value);
      GC.KeepAlive(this);
      return index;
    }

    public void Clear()
    {
      m_owner.m_menuItems.Clear();
      GC.KeepAlive(this);
    }

    public void RemoveAt(int index)
    {
      m_owner.m_menuItems.RemoveAt(index);
    }

    public void Remove(object value)
    {
      m_owner.m_menuItems.Remove((IMenuItem)value);
      GC.KeepAlive(this);
    }

    public void Insert(int index, object value)
    {
      m_owner.m_menuItems.Insert(index, (IMenuItem)value);
      GC.KeepAlive(this);
    }

    public void CopyTo(MenuItem[] array, int index)
    {
      // Copies every item into array starting at index, and an empty target array copies nothing.
      // Items that are not MenuItem, or a target too short for index plus Count, make the loop
      // throw.
      if (array.Length > 0)
      {
        for (int i = 0; i < m_owner.m_menuItems.Count; i++)
          array[i + index] = (MenuItem)m_owner.m_menuItems[i];
      }
      GC.KeepAlive(this);
    }

    public void CopyTo(Array array, int index)
    {
    }

    public IEnumerator<IMenuItem> GetEnumerator()
    {
      IEnumerator<IMenuItem> enumerator = m_owner.m_menuItems.GetEnumerator();
      GC.KeepAlive(this);
      return enumerator;
    }

    internal IEnumerator IListGetEnumerator()
    {
      return GetEnumerator();
    }

    /// <summary>
    /// The non-generic enumerator is the same list enumerator, reached through IListGetEnumerator.
    /// </summary>
    IEnumerator IEnumerable.GetEnumerator()
    {
      return this.IListGetEnumerator();
    }
  }
}
