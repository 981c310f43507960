/*
 * A managed view of a native status-bar object held by pointer. Create wraps an existing pointer,
 * and nothing in this class frees it. Window, TrayItems and Panes each build a new wrapper from
 * that pointer on every read.
 */
using Seltevel;
using Seltevel.Windows;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.Colors;
using System;
using System.Runtime.CompilerServices;
using Teigha.Core;
using Teigha.Windows;

namespace Seltevel.Windows
{
  public sealed class StatusBar
  {
    internal static unsafe StatusBar Create(AcApStatusBar* impObj)
    {
      return new StatusBar(impObj);
    }

    internal unsafe AcApStatusBar* GetImpObj()
    {
      return m_pImpObj;
    }

    protected unsafe StatusBar(AcApStatusBar* impObj)
    {
      m_pImpObj = impObj;
    }

    public unsafe Window Window
    {
      get
      {
        // The native handle is fetched again on each read and wrapped in a WindowFromHandle, whose
        // finalization is suppressed.
        HWND__* hwnd = Module1.acedGetStatusBarHwnd(m_pImpObj);
        GC.KeepAlive(this);
        return new WindowFromHandle(hwnd);
      }
    }

    public unsafe TrayItemCollection TrayItems
    {
      get
      {
        return new TrayItemCollection(m_pImpObj);
      }
    }

    public unsafe PaneCollection Panes
    {
      get
      {
        return new PaneCollection(m_pImpObj);
      }
    }

    unsafe private AcApStatusBar* m_pImpObj;
  }
}
