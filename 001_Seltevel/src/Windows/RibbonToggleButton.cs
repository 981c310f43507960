/*
 * Two-state button whose CheckState lives on the native object. The setter writes only when the
 * value differs from the native state and then reports the change by name. When OnPropertyChanged
 * receives CheckState, it runs the OnCheckStateChanged hook and then raises CheckStateChanged.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows;
using Teigha.Runtime;

namespace Seltevel.Windows
{
  // A ribbon item with two states.
  //
  public partial class RibbonToggleButton : RibbonButton
  {
    #region Constructors

    private protected RibbonToggleButton(
      IntPtr unmanagedPointer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    #endregion Constructors

    #region Methods

    /// <summary>
    /// Copies CheckState after the base copy when the source is a toggle button; an equal state
    /// causes no write and no notification.
    /// </summary>
    public override void CopyFrom(RibbonItem source)
    {
      base.CopyFrom(source);

      if (source is RibbonToggleButton tb)
      {
        CheckState = tb.CheckState;
        GC.KeepAlive(this);
      }
    }

    internal unsafe AcRibbonToggleButton* GetImpObj()
    {
      IntPtr pUnmanaged = UnmanagedObject;
      AcRibbonToggleButton* acptr =
        (AcRibbonToggleButton*)pUnmanaged.ToPointer();

      GC.KeepAlive(this);
      return acptr;
    }

    #region Properties

    public virtual unsafe bool CheckState
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        bool res = Module1.accw(GetImpObj());
        GC.KeepAlive(this);
        return res;
      }
      [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      set
      {
        // Compares against the native state, not a cached field, so setting the current value
        // again writes nothing and notifies no one.
        if (Module1.accw(GetImpObj()) != value)
        {
          Module1.accv(GetImpObj(), value);
          NotifyPropertyChanged(nameof(CheckState));
        }
      }
    }

    #endregion Properties

    #region Events

    public event EventHandler CheckStateChanged;

    /// <summary>
    /// Raises CheckStateChanged only when it has subscribers.
    /// </summary>
    [SpecialName]
    protected void raise_CheckStateChanged(Object value0, EventArgs value1)
    {
      if (CheckStateChanged != null)
        CheckStateChanged(value0, value1);
    }

    /// <summary>
    /// Empty by default; derived classes override it to react before CheckStateChanged fires.
    /// </summary>
    protected virtual void OnCheckStateChanged()
    {
    }

    /// <summary>
    /// Called when the property with the specified name has changed.
    /// </summary>
    /// <param name="propertyName">The name of the property that has changed.</param>
    protected override void OnPropertyChanged(string propertyName)
    {
      base.OnPropertyChanged(propertyName);

      // The overridable hook runs before the event's subscribers.
      if (propertyName == nameof(CheckState))
      {
        OnCheckStateChanged();
        raise_CheckStateChanged(this, new EventArgs());
      }
    }

    #endregion Events

    #endregion Methods
  }
}
