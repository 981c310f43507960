/*
 * Ribbon item for a row break. Apart from the constructor it only provides GetImpObj, which
 * reinterprets the unmanaged pointer as the native row break while keeping the wrapper reachable.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace Seltevel.Windows
{
  // Ribbon rowbreak item.
  //
  public partial class RibbonRowBreak : RibbonItem
  {
    #region Constructors

    private protected RibbonRowBreak(
      IntPtr unmanagedPointer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    #endregion Constructors

    internal unsafe AcRibbonRowBreak* GetImpObj()
    {
      IntPtr pUnmanaged = UnmanagedObject;
      AcRibbonRowBreak* acptr =
        (AcRibbonRowBreak*)pUnmanaged.ToPointer();

      GC.KeepAlive(this);
      return acptr;
    }
  }
}
