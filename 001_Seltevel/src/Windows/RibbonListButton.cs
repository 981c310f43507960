/*
 * Button wrapper holding a lazily created managed item list and a Current item that is read and
 * set on the native list button.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace Seltevel.Windows
{
  public partial class RibbonListButton : RibbonButton
  {
    #region Fields

    private RibbonItemCollection m_items;

    #endregion Fields

    #region Constructors

    private protected RibbonListButton(
      IntPtr unmanagedPointer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    #endregion Constructors

    #region Methods

    /// <summary>
    /// Adds nothing to the base copy; the item list is not copied here.
    /// </summary>
    public override void CopyFrom(RibbonItem source)
    {
      base.CopyFrom(source);
    }

    internal unsafe AcRibbonListButton* GetImpObj()
    {
      IntPtr pUnmanaged = UnmanagedObject;
      AcRibbonListButton* acptr =
        (AcRibbonListButton*)pUnmanaged.ToPointer();

      GC.KeepAlive(this);
      return acptr;
    }

    #endregion Methods

    #region Properties

    /// <summary>
    /// Created on first access with capacity 0, and the same instance is returned afterwards.
    /// </summary>
    public RibbonItemCollection Items
    {
      get
      {
        if (m_items == null)
          m_items = new RibbonItemCollection(0);
        return m_items;
      }
    }

    /// <summary>
    /// Reads and writes go straight to the native object through GetImpObj; setting null throws
    /// NullReferenceException at value.GetImpObj().
    /// </summary>
    public unsafe RibbonItem Current
    {
      get
      {
        var list = GetImpObj();
        var res = Module1.wpm(
          Module1.abzm(list), true);
        GC.KeepAlive(this);
        return res;
      }
      set
      {
        AcRibbonListButton* pAcObj = GetImpObj();
        AcRibbonItem* impValue = value.GetImpObj();

        Module1.abzl(pAcObj, impValue);
        GC.KeepAlive(this);
      }
    }

    #endregion Properties
  }
}
