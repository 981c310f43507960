using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Seltevel.Windows
{
  // Base class of the items that a ribbon panel source holds.
  //
  public abstract class RibbonItem : DisposableWrapper, ICloneable, INotifyPropertyChanged
  {
    #region Static Fields

    public static readonly string IdPropertyName        = "Id";
    public static readonly string ShowTextPropertyName  = "ShowText";
    public static readonly string ShowImagePropertyName = "ShowImage";

    #endregion Static Fields

    #region Fields

    private string m_id;
    private bool m_showText;
    private bool m_showImage;

    #endregion Fields

    #region Constructors

    /// <summary>
    /// Registers the item so that native notices find this wrapper again; if registering throws,
    /// the base is disposed before the exception leaves.
    /// </summary>
    private protected RibbonItem(
      IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
      bool bComplete = false;

      try
      {
        Module1.RegisterItem(this);

        bComplete = true;
      }
      finally {
        if (!bComplete)
          base.Dispose(true);
      }
    }

    #endregion Constructors

    #region Methods

    public RibbonItem Clone()
    {
      return (RibbonItem)((ICloneable)this).Clone();
    }

    /// <summary>
    /// Copies the id and the text and image switches; derived items copy their own state after
    /// this.
    /// </summary>
    public virtual void CopyFrom(RibbonItem source)
    {
      Id = source.Id;
      ShowText = source.ShowText;
      ShowImage = source.ShowImage;
      GC.KeepAlive(this);
    }

    internal unsafe AcRibbonItem* GetImpObj()
    {
      IntPtr pUnmanaged = UnmanagedObject;
      AcRibbonItem* acptr =
        (AcRibbonItem*)pUnmanaged.ToPointer();

      GC.KeepAlive(this);
      return acptr;
    }

    public event PropertyChangedEventHandler PropertyChanged;

    [SpecialName]
    protected virtual void raise_PropertyChanged(Object value0, PropertyChangedEventArgs value1)
    {
      if (PropertyChanged != null)
        PropertyChanged(value0, value1);
    }

    /// <summary>
    /// Calls the overridable hook before the event, so derived items pass the change on to the
    /// native item before subscribers see it.
    /// </summary>
    internal void NotifyPropertyChanged(string propertyName)
    {
      OnPropertyChanged(propertyName);
      raise_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }

    protected virtual void OnPropertyChanged(string propertyName)
    {
    }

    #endregion Methods

    #region Properties

    public string Id
    {
      get { return m_id; }
      set
      {
        m_id = value;
        NotifyPropertyChanged(IdPropertyName);
      }
    }

    /// <summary>
    /// Setting the value it already has raises no notification.
    /// </summary>
    public bool ShowText
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return m_showText; }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        if (m_showText != value)
        {
          m_showText = value;
          NotifyPropertyChanged(ShowTextPropertyName);
        }
      }
    }

    public bool ShowImage
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return m_showImage; }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        if (m_showImage != value)
        {
          m_showImage = value;
          NotifyPropertyChanged(ShowImagePropertyName);
        }
      }
    }

    #endregion Properties

    #region Dispose Pattern

    /// <summary>
    /// Empty on purpose: the native item belongs to the ribbon, and the wrapper never deletes it.
    /// </summary>
    protected override void DeleteUnmanagedObject()
    {
    }

    /// <summary>
    /// Needs a public parameterless constructor on the runtime type, or Activator.CreateInstance
    /// throws.
    /// </summary>
    protected virtual object ICloneable_Clone()
    {
      RibbonItem copy = (RibbonItem)Activator.CreateInstance(GetType());
      copy.CopyFrom(this);
      return copy;
    }

    object ICloneable.Clone()
    {
      return ICloneable_Clone();
    }

    /// <summary>
    /// On explicit dispose the item leaves the registry first; the finally makes sure the base
    /// still runs if that throws.
    /// </summary>
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
        try {
          Module1.UnregisterItem(this);
        }
        finally {
          base.Dispose(true);
        }
      else
        base.Dispose(false);
    }

    #endregion
  }
}
