/*
 * Abstract base for list-style ribbon items. It reads and sets the native current item through
 * Module1 calls, and it offers raise_ helpers that derived classes such as RibbonCombo call to
 * fire DropDownOpened, DropDownClosed and CurrentChanged.
 */
using System;
using System.Runtime.CompilerServices;
using Teigha.Runtime;

namespace Seltevel.Windows
{
  // Base class for combobox.
  //
  public abstract class RibbonList : RibbonItem
  {
    #region Fields

    private RibbonItemCollection m_items;

    #endregion Fields

    #region Constructors

    private protected RibbonList(IntPtr unmanagedPointer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    #endregion Constructors

    /// <summary>
    /// Reinterprets the wrapper's unmanaged pointer as the native list; callers keep this alive
    /// themselves past the native call, as Current does.
    /// </summary>
    internal unsafe AcRibbonList* GetImpObj()
    {
      IntPtr pUnmanaged = UnmanagedObject;
      AcRibbonList* acptr =
        (AcRibbonList*)pUnmanaged.ToPointer();

      GC.KeepAlive(this);
      return acptr;
    }

    #region Properties

    public unsafe RibbonItem Current
    {
      get
      {
        var list = GetImpObj();
        var res = Module1.wpm(Module1.abyb(list), true);
        GC.KeepAlive(this);
        return res;
      }
      set
      {
        AcRibbonList* pAcObj = GetImpObj();
        // A null value throws NullReferenceException here before anything is sent to the native
        // list.
        AcRibbonItem* impValue = value.GetImpObj();

        Module1.abyc(pAcObj, impValue);
        GC.KeepAlive(this);
      }
    }

    #endregion Properties

    #region Events

    public event EventHandler DropDownOpened;

    /// <summary>
    /// Each raise_ helper invokes its event only when there is at least one subscriber.
    /// </summary>
    [SpecialName]
    protected void raise_DropDownOpened(Object value0, EventArgs value1)
    {
      if (DropDownOpened != null)
        DropDownOpened(value0, value1);
    }

    public event EventHandler DropDownClosed;

    [SpecialName]
    protected void raise_DropDownClosed(Object value0, EventArgs value1)
    {
      if (DropDownClosed != null)
        DropDownClosed(value0, value1);
    }

    public event EventHandler CurrentChanged;

    [SpecialName]
    protected void raise_CurrentChanged(Object value0, EventArgs value1)
    {
      if (CurrentChanged != null)
        CurrentChanged(value0, value1);
    }

    #endregion Events
  }
}
