/*
 * Ribbon item for a row panel. Its GetImpObj reinterprets the unmanaged pointer as the native row
 * panel and holds the wrapper alive with GC.KeepAlive until the pointer is obtained.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace Seltevel.Windows
{
  // Ribbon rowpanel item.
  //
  public partial class RibbonRowPanel : RibbonItem
  {
    #region Fields

    private RibbonItemCollection m_items;

    #endregion Fields

    #region Constructors

    private protected RibbonRowPanel(
      IntPtr unmanagedPointer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    #endregion Constructors

    internal unsafe AcRibbonRowPanel* GetImpObj()
    {
      IntPtr pUnmanaged = UnmanagedObject;
      AcRibbonRowPanel* acptr =
        (AcRibbonRowPanel*)pUnmanaged.ToPointer();

      GC.KeepAlive(this);
      return acptr;
    }
  }
}
