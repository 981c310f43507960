/*
 * Wraps a native combo box pointer and turns native property-change callbacks into the drop-down
 * and current-item events declared by RibbonList.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.Windows
{
  // Ribbon combo box.
  //
  public partial class RibbonCombo : RibbonList
  {
    #region Constructors

    private protected RibbonCombo(
      IntPtr unmanagedPointer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    #endregion Constructors

    internal unsafe AcRibbonCombo* GetImpObj()
    {
      IntPtr pUnmanaged = UnmanagedObject;
      AcRibbonCombo* acptr =
        (AcRibbonCombo*)pUnmanaged.ToPointer();

      GC.KeepAlive(this);
      return acptr;
    }

    /// <summary>
    /// Acts only on ObservableWantsToOpen: a true value raises DropDownOpened and false raises
    /// DropDownClosed; every other property is ignored.
    /// </summary>
    internal unsafe void NotifyPropertyChangedBool(AcRibbonUtils.RibbonBoolPropertyArgs* A_0)
    {
      if (Module1.abxt(A_0) == AcRibbonUtils.RibbonProperty.ObservableWantsToOpen)
        if (Module1.abxu(A_0))
          raise_DropDownOpened(this, new EventArgs());
        else
          raise_DropDownClosed(this, new EventArgs());
    }

    /// <summary>
    /// Only a CurrentIndex change raises CurrentChanged; other integer properties are ignored.
    /// </summary>
    internal unsafe void NotifyPropertyChangedInt(AcRibbonUtils.RibbonIntPropertyArgs* A_0)
    {
      if (Module1.abxs(A_0) == AcRibbonUtils.RibbonProperty.CurrentIndex)
        raise_CurrentChanged(this, new EventArgs());
    }
  }
}
