/*
 * Exposes a native bubble window control as a disposable wrapper. The string properties each read
 * one native text field, and IconType reads or writes the int at the start of the native object.
 * Closed keeps managed handlers, which FireClosed invokes. GetImpObj supplies the native pointer
 * for every accessor, and DeleteUnmanagedObject releases that same pointer.
 */
using System;

using Teigha.Runtime;
using Seltevel.Windows;
using System.Collections.Generic;
using Seltevel.Runtime;

namespace Seltevel.Windows
{
  // TrayItemBubbleWindow
  public sealed class TrayItemBubbleWindow : Teigha.Runtime.DisposableWrapper
  {
    // Closed event
    private TrayItemBubbleWindowClosedEventHandler m_pClosedEvent;
    /// <summary>
    /// Delegate.Combine and Delegate.Remove build a new invocation list each time. Removing a
    /// handler that was never added leaves the list unchanged, and removing the last one sets the
    /// field to null.
    /// </summary>
    public event TrayItemBubbleWindowClosedEventHandler Closed
    {
      add
      {
        m_pClosedEvent = (TrayItemBubbleWindowClosedEventHandler)System.Delegate.Combine(m_pClosedEvent, value);
        GC.KeepAlive(this);
      }
      remove
      {
        m_pClosedEvent = (TrayItemBubbleWindowClosedEventHandler)System.Delegate.Remove(m_pClosedEvent, value);
        GC.KeepAlive(this);
      }
    }

    public unsafe string Text
    {
      get
      {
        // Builds a managed copy from the pointer that abtv returns for this field. An empty result
        // is mapped to null, so callers get null rather than an empty string; the other text
        // getters follow the same pattern.
        string ret = new string(CppMembers.abtv((ATL.atm*)CppMembers.acdo(GetImpObj())));
        if (string.IsNullOrEmpty(ret))
        {
          GC.KeepAlive(this);
          return null;
        }
        return ret;
      }
    }

    public unsafe string Text2
    {
      get
      {
        string ret = new string(CppMembers.abtv((ATL.atm*)CppMembers.acdm(GetImpObj())));
        if (string.IsNullOrEmpty(ret))
        {
          GC.KeepAlive(this);
          return null;
        }
        return ret;
      }
    }

    public unsafe string HyperLink
    {
      get
      {
        string ret = new string(CppMembers.abtv((ATL.atm*)CppMembers.acdk(GetImpObj())));
        if (string.IsNullOrEmpty(ret))
        {
          GC.KeepAlive(this);
          return null;
        }
        return ret;
      }
    }

    public unsafe string HyperText
    {
      get
      {
        string ret = new string(CppMembers.abtv((ATL.atm*)CppMembers.acdi(GetImpObj())));
        if (string.IsNullOrEmpty(ret))
        {
          GC.KeepAlive(this);
          return null;
        }
        return ret;
      }
    }

    public unsafe string Title
    {
      get
      {
        string ret = new string(CppMembers.abtv((ATL.atm*)CppMembers.acdg(GetImpObj())));
        if (string.IsNullOrEmpty(ret))
        {
          GC.KeepAlive(this);
          return null;
        }
        return ret;
      }
    }

    public IconType IconType
    {
      get
      {
        unsafe
        {
          // The int at offset zero of the native control is cast by number to IconType, so both
          // sides must share the same numbering.
          return (IconType)(*(int*)GetImpObj());
        }
      }
      set
      {
        unsafe
        {
          *(int*)GetImpObj() = (int)value;
        }
      }
    }

    internal void FireClosed(TrayItemBubbleWindowClosedEventArgs e)
    {
      // Reading the field once into a local keeps the null check and the call on the same
      // delegate, even if Closed changes between them.
      TrayItemBubbleWindowClosedEventHandler handler = m_pClosedEvent;
      if (handler != null)
        handler(this, e);
    }


    internal unsafe AcTrayItemBubbleWindowControl* GetImpObj()
    {
      IntPtr pObj = this.UnmanagedObject;
      void* ret = pObj.ToPointer();
      GC.KeepAlive(this);
      return (AcTrayItemBubbleWindowControl*)ret;
    }

    protected sealed override unsafe void DeleteUnmanagedObject()
    {
      // Nothing is released when the pointer is null; otherwise acdq runs on the control before
      // its memory is freed through delete.
      AcTrayItemBubbleWindowControl* impObj = this.GetImpObj();
      if (impObj != null)
      {
        CppMembers.acdq(impObj);
        CppMembers.delete((void*)impObj, 8ul);
      }
      GC.KeepAlive(this);
    }
  }

  public sealed class TrayItemBubbleWindowClosedEventArgs : System.EventArgs
  {
    TrayItemBubbleWindowCloseReason m_closereason;

    public TrayItemBubbleWindowCloseReason CloseReason
    {
      get { return m_closereason; }
    }

    internal TrayItemBubbleWindowClosedEventArgs(TrayItemBubbleWindowCloseReason closereason)
    {
      m_closereason = closereason;
    }
  }

}
