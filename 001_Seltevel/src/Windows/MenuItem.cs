/*
 * A menu entry with text, an icon, and enabled, visible and checked flags, which can hold
 * sub-items through the Menu base list. OnCommand passes command ids down the tree until a leaf
 * with the matching id raises Click. Both constructors start an item enabled, visible and
 * unchecked, with an empty value and id 0.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.Drawing;
using Teigha.Runtime;

namespace Seltevel.Windows
{
  public class MenuItem : Menu, IMenuItem
  {
    internal EventHandler m_ClickedEvent;
    /// <summary>
    /// OnCommand compares incoming command ids against this value, and only items with no sub-items
    /// use it.
    /// </summary>
    internal uint m_id;
    private string m_text;
    private string m_value;
    private bool m_enabled;
    private bool m_visible;
    private bool m_checked;
    private Icon m_icon;

    public MenuItem(string itemName)
    {
      m_text = itemName;
      m_value = "";
      m_enabled = true;
      m_visible = true;
      m_checked = false;
      m_id = 0;
    }

    public MenuItem(string itemName, Icon icon)
    {
      m_text = itemName;
      // Assigned through the virtual Icon property, so any override of its setter in a derived
      // class runs here.
      Icon = icon;
      m_value = "";
      m_enabled = true;
      m_visible = true;
      m_checked = false;
      m_id = 0;
    }

    public virtual Icon Icon
    {
      get
      {
        return m_icon;
      }
      set
      {
        m_icon = value;
      }
    }

    public virtual bool Checked
    {
      get
      {
        return m_checked;
      }
      set
      {
        m_checked = value;
      }
    }

    public virtual bool Visible
    {
      get
      {
        return m_visible;
      }
      set
      {
        m_visible = value;
      }
    }

    public virtual bool Enabled
    {
      get
      {
        return m_enabled;
      }
      set
      {
        m_enabled = value;
      }
    }

    public virtual string Text
    {
      get
      {
        return m_text;
      }
      set
      {
        m_text = value;
      }
    }

    public virtual IEnumerable<IMenuItem> Items
    {
      get
      {
        return m_menuItems;
      }
    }

    internal void OnCommand(uint id)
    {
      // An item with sub-items passes the id to each child and never raises its own Click. A leaf
      // raises Click only on an exact match, so leaves still at the default id 0 all fire for id
      // 0. Sub-items must be MenuItem instances, or the cast throws.
      if (m_menuItems.Count != 0)
      {
        foreach (IMenuItem item in m_menuItems)
          ((MenuItem)item).OnCommand(id);
      }
      else if (id == m_id)
      {
        OnClicked(EventArgs.Empty);
      }
    }

    public virtual void OnClicked(EventArgs eventArgs)
    {
      EventHandler eventHandler = m_ClickedEvent;
      if (eventHandler != null)
        eventHandler(this, eventArgs);
    }

    public virtual event EventHandler Click
    {
      add
      {
        m_ClickedEvent = ((EventHandler) Delegate.Combine(m_ClickedEvent, value));
        GC.KeepAlive(this);
      }
      remove
      {
        m_ClickedEvent = ((EventHandler) Delegate.Remove(m_ClickedEvent, value));
        GC.KeepAlive(this);
      }
    }
  }
}
