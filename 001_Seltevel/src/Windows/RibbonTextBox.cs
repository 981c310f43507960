/*
 * Text box item that, on construction, takes ShowText from the native object and turns images off.
 * Afterwards it forwards ShowText and ShowImage changes to the native object, and CopyFrom carries
 * TextValue over from another text box.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows;
using Teigha.Runtime;

namespace Seltevel.Windows
{
  public partial class RibbonTextBox : RibbonItem
  {
    #region Constructors

    /// <summary>
    /// The native image flag is cleared directly and then ShowImage is set to false. If any step
    /// throws, the base is disposed before the exception leaves the constructor.
    /// </summary>
    private protected unsafe RibbonTextBox(
      IntPtr unmanagedPointer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
      bool bComplete = false;

      try
      {
        ShowText = Module1.acct(GetImpObj());
        Module1.accs(GetImpObj(), false);
        ShowImage = false;

        bComplete = true;
      }
      finally {
        if (!bComplete)
          base.Dispose(true);
      }
    }

    #endregion Constructors

    public override void CopyFrom(RibbonItem source)
    {
      base.CopyFrom(source);

      if (source is RibbonTextBox boxct)
      {
        TextValue = boxct.TextValue;
        GC.KeepAlive(this);
      }
    }

    internal unsafe AcRibbonTextBox* GetImpObj()
    {
      IntPtr pUnmanaged = UnmanagedObject;
      AcRibbonTextBox* acptr =
        (AcRibbonTextBox*)pUnmanaged.ToPointer();

      GC.KeepAlive(this);
      return acptr;
    }

    /// <summary>
    /// Called when the property with the specified name has changed.
    /// </summary>
    /// <param name="propertyName">The name of the property that has changed.</param>
    protected override unsafe void OnPropertyChanged(string propertyName)
    {
      base.OnPropertyChanged(propertyName);

      // Names other than ShowText and ShowImage are left to the base handler only.
      if (propertyName == nameof(ShowText))
        Module1.accp(GetImpObj(), ShowText);
      else if (propertyName == nameof(ShowImage))
        Module1.accs(GetImpObj(), ShowImage);

      GC.KeepAlive(this);
    }
  }
}
