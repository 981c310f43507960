using System;
using System.Windows.Forms;
using System.Windows.Interop;

namespace Seltevel.ApplicationServices
{
  internal partial class FormsMessageLoop
  {
    /// <summary>
    /// Lets WinForms pre-process a host message meant for a control of a modeless form (keyboard
    /// navigation, mnemonics, accelerators); a message it consumes is marked handled.
    /// </summary>
    unsafe private static void OnPreTranslateMessageForWinforms(object sender, PreTranslateMessageEventArgs e)
    {
      MSG msg = e.Message;
      Control control = Control.FromChildHandle(msg.hwnd);
      if (control == null)
        return;
      Form form = control.FindForm();
      if (form == null || !isModelessWinform((Teigha.Core.HWND__*)form.Handle.ToPointer()))
        return;
      Message message = Message.Create(msg.hwnd, msg.message, msg.wParam, msg.lParam);
      if (control.PreProcessMessage(ref message))
        e.Handled = true;
    }
  }
}
