/*
 * Ribbon item for a panel break. Besides its constructor it only exposes GetImpObj, which
 * reinterprets the unmanaged pointer as the native panel break and keeps the wrapper alive during
 * that read.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace Seltevel.Windows
{
  // Ribbon breakbar item.
  //
  public partial class RibbonPanelBreak : RibbonItem
  {
    #region Constructors

    private protected RibbonPanelBreak(
      IntPtr unmanagedPointer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    #endregion Constructors

    internal unsafe AcRibbonPanelBreak* GetImpObj()
    {
      IntPtr pUnmanaged = UnmanagedObject;
      AcRibbonPanelBreak* acptr =
        (AcRibbonPanelBreak*)pUnmanaged.ToPointer();

      GC.KeepAlive(this);
      return acptr;
    }
  }
}
