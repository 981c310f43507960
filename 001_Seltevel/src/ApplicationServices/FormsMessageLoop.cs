/*
 * Hooks Windows Forms behaviour into the host application's message loop. Entering a thread-modal
 * loop installs a WindowsFormsSynchronizationContext, and leaving it restores the context saved in
 * m_prevSyncContext. OnWinformOpened and OnWinformClosed keep a count of open forms. The first
 * open subscribes to the host's PreTranslateMessage and Idle events, and the close that brings the
 * count back to zero unsubscribes. The handlers are therefore attached once, however many forms
 * are open.
 */
using Seltevel;
using Seltevel.Windows;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;

namespace Seltevel.ApplicationServices
{
  internal partial class FormsMessageLoop
  {
    static SynchronizationContext m_prevSyncContext = null;

    internal static void 
      OnWinformsEnterThreadModal(object sender, EventArgs e)
    {
      // Only one previous context is stored, so enter and leave calls have to pair; a second enter
      // before its leave replaces the saved context.
      m_prevSyncContext = SynchronizationContext.Current;
      SynchronizationContext.SetSynchronizationContext(
        new WindowsFormsSynchronizationContext());
    }
    internal static void 
      OnWinformsLeaveThreadModal(object sender, EventArgs e)
    {
      SynchronizationContext.SetSynchronizationContext(
        m_prevSyncContext);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MessageLoopCallback()
    {
      return false;
    }

    static uint s_ctActiveWinforms = 0;

    internal static void OnWinformOpened(
      object sender, EventArgs e)
    {
      ++s_ctActiveWinforms;
      if (s_ctActiveWinforms == 1)
      {
        Application.PreTranslateMessage += new PreTranslateMessageEventHandler(
          OnPreTranslateMessageForWinforms);
        Application.Idle += OnIdleForWinforms;
      }
    }

    internal static void OnWinformClosed(
      object sender, EventArgs e)
    {
      // The counter is unsigned, so every close has to follow a matching open for the count to
      // return to zero.
      --s_ctActiveWinforms;
      if (s_ctActiveWinforms == 0)
      {
        Application.PreTranslateMessage -= new PreTranslateMessageEventHandler(
          OnPreTranslateMessageForWinforms);
        Application.Idle -= OnIdleForWinforms;
      }
    }

    private static void OnIdleForWinforms(object sender, EventArgs e)
    {
      // Forwards the host's idle notification as the Windows Forms idle event, so WinForms idle
      // handlers run inside the host loop.
      System.Windows.Forms.Application.RaiseIdle(e);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe private static bool isModelessWinform(Teigha.Core.HWND__* hWnd)
    {
      // The result is true only when the handle maps to a managed Form whose Modal flag is false.
      // A handle with no managed control, or one that belongs to a non-Form control, gives false.
      byte isModelessWinform =  
        (System.Windows.Forms.Control.FromHandle(
        new System.IntPtr(hWnd)) is System.Windows.Forms.Form && 
        !((System.Windows.Forms.Form)System.Windows.Forms.Control.FromHandle(new System.IntPtr(hWnd))).Modal ?
        (byte)1 : (byte)0);
      return isModelessWinform != (byte)0;
    }

  }
}
