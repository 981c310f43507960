/*
 * A titled context menu that gets its items from the Menu base class and raises a Popup event.
 * Handlers are combined into m_PopupEvent, and OnPopup invokes them with the menu as sender.
 */
using System;
using Seltevel;
using Seltevel.Windows;
using Seltevel.ApplicationServices;
using Teigha.Runtime;

namespace Seltevel.Windows
{
  [Wrapper("AcEdUIContext")]
  public class ContextMenuExtension : Menu
  {
    unsafe private ContextMenuExtensionImpl* m_imp;
    private string m_title;
    static uint m_MenuId;

    public ContextMenuExtension()
    {
    }

    public string Title
    {
      get
      {
        return this.m_title;
      }
      set
      {
        this.m_title = value;
      }
    }
    internal EventHandler m_PopupEvent;
    public event EventHandler Popup
    {
      add
      {
        m_PopupEvent = ((EventHandler) Delegate.Combine(m_PopupEvent, value));
        GC.KeepAlive(this);
      }
      remove
      {
        m_PopupEvent = ((EventHandler) Delegate.Remove(m_PopupEvent, value));
        GC.KeepAlive(this);
      }
    }

    internal void OnPopup(EventArgs eventArgs)
    {
      // The delegate is copied to a local first, so the null check and the call see the same list.
      // With no handlers nothing happens.
      EventHandler eventHandler = m_PopupEvent;
      if (eventHandler != null)
        eventHandler(this, eventArgs);
    }
  }
}
