/*
 * Saves and restores the on-screen bounds of Windows Forms forms and WPF windows in a per-dialog
 * user configuration section. The four public handlers ignore any sender that is not a Form or a
 * Window. They pass the rest to a private load or close routine. Each routine opens the dialog's
 * section through Application.UserConfigurationManager and reads or writes one "Bounds" property.
 * It closes the section in a finally block, so the section is released even when reading or
 * applying the value throws. Until a close routine has written "Bounds", the load routines fall
 * back to the form's current bounds or to Rect.Empty.
 */
using Seltevel;
using Seltevel.ApplicationServices;
using Seltevel.EditorInput;
using System;
using System.Windows.Forms;
using System.Windows.Interop;

namespace Seltevel.ApplicationServices
{
  internal class DialogPersistence
  {
    public static void FormLoadHandler(object sender, 
      System.EventArgs e)
    {
      Form form = sender as Form;
      if (form != null)
        DialogPersistence.OnLoadForm(form);
    }
    public static void FormCloseHandler(object sender, EventArgs 
      e)
    {
      Form form = sender as Form;
      if (form != null)
        DialogPersistence.OnCloseForm(form);
    }
    public static void WindowLoadHandler(object sender, EventArgs e)
    {
      System.Windows.Window window = sender as System.Windows.Window;
      if (window != null)
        DialogPersistence.OnLoadWindow(window);
    }
    public static void WindowCloseHandler(object sender, EventArgs 
      e)
    {
      System.Windows.Window window = sender as System.Windows.Window;
      if (window != null)
        DialogPersistence.OnCloseWindow(window);
    }

    private static void OnLoadForm(Form form)
    {
      // Only forms left at WindowsDefaultLocation get a saved position. A form with any other
      // StartPosition keeps its own placement, and no section is opened for it.
      if (form.StartPosition != FormStartPosition.WindowsDefaultLocation)
        return;

      IConfigurationSection configurationSection = Application.UserConfigurationManager.OpenDialogSection((Form)form);
      try
      {
        System.Drawing.Rectangle bounds = ((Control)form).Bounds;
        System.Drawing.Rectangle rectangle = bounds;
        // The current bounds are passed as the default. With nothing stored, the form is given its
        // own bounds again and does not visibly change.
        object obj = configurationSection.ReadProperty("Bounds", (object) bounds);
        if (obj != null)
          rectangle = (System.Drawing.Rectangle) obj;
        // Only resizable borders take the stored size; fixed-border forms take only the stored
        // location. For example, stored (100,50,800,600) moves a fixed 400x300 dialog to (100,50)
        // and leaves it at 400x300.
        if (form.FormBorderStyle == FormBorderStyle.Sizable || form.FormBorderStyle == FormBorderStyle.SizableToolWindow)
        {
          ((Control) form).Bounds = rectangle;
        }
        else
        {
          System.Drawing.Point location = rectangle.Location;
          form.Location = location;
        }
      }
      finally
      {
        configurationSection.Close();
      }
    }

    private static void OnCloseForm(Form form)
    {
      IConfigurationSection configurationSection = Application.UserConfigurationManager.OpenDialogSection((Form) form);
      try
      {
        System.Drawing.Rectangle bounds = ((Control) form).Bounds;
        // The current bounds, including any size the user dragged to, are written under the same
        // key the load routine reads.
        configurationSection.WriteProperty("Bounds", (ValueType) bounds);
      }
      finally
      {
        configurationSection.Close();
      }
    }

    private static void OnLoadWindow(System.Windows.Window form)
    {
      IConfigurationSection configurationSection = Application.UserConfigurationManager.OpenDialogSection((System.Windows.Window) form);
      try
      {
        // Rect.Empty is the default. A null result and an empty rect both return early and leave
        // the window where WPF placed it.
        System.Windows.Rect defaultValue = System.Windows.Rect.Empty;
        System.Windows.Rect rect = defaultValue;
        object obj = configurationSection.ReadProperty("Bounds", (ValueType) defaultValue);
        if (obj == null)
          return;
        rect = (System.Windows.Rect) obj;
        if (rect.IsEmpty)
          return;
        // Size is restored only for windows the user can resize, while the position is restored
        // for every window that reaches this point.
        if (form.ResizeMode == System.Windows.ResizeMode.CanResize || form.ResizeMode == System.Windows.ResizeMode.CanResizeWithGrip)
        {
          form.Width = rect.Width;
          form.Height = rect.Height;
        }
        form.Left = rect.Left;
        form.Top = rect.Top;
        // The restored position is then pulled back onto the virtual screen. Left and top are
        // raised to its origin. If the right or bottom edge passes the virtual screen width or
        // height, the window is shifted to end one unit short of it. For example, with width 1920,
        // Width 800 and Left 1500, the sum 2300 exceeds 1920, so Left becomes 1920 - 801 = 1119.
        double virtualScreenLeft = System.Windows.SystemParameters.VirtualScreenLeft;
        double virtualScreenTop = System.Windows.SystemParameters.VirtualScreenTop;
        double virtualScreenWidth = System.Windows.SystemParameters.VirtualScreenWidth;
        double virtualScreenHeight = System.Windows.SystemParameters.VirtualScreenHeight;
        if (form.Left < virtualScreenLeft)
          form.Left = virtualScreenLeft;
        if (form.Top < virtualScreenTop)
          form.Top = virtualScreenTop;
        if (form.Width + form.Left > virtualScreenWidth)
          form.Left = virtualScreenWidth - (form.Width + 1.0);
        if (form.Height + form.Top > virtualScreenHeight)
          form.Top = virtualScreenHeight - (form.Height + 1.0);
      }
      finally
      {
        configurationSection.Close();
      }
    }

    private static void OnCloseWindow(System.Windows.Window form)
    {
      IConfigurationSection configurationSection = Application.UserConfigurationManager.OpenDialogSection((System.Windows.Window)form);
      try
      {
        // The four values are saved as a WPF Rect, the same type OnLoadWindow casts the stored
        // value back to.
        System.Windows.Rect rect = new System.Windows.Rect(form.Left, form.Top, form.Width, form.Height);
        configurationSection.WriteProperty("Bounds", (object) rect);
      }
      finally
      {
        configurationSection.Close();
      }
    }
  }
}
