/*
 * Disposable wrapper for a native panel source that offers property-change notifications and deep
 * copies. Native Title and Name changes arrive through NotifyPropertyChanged(RibbonPropertyArgs*),
 * are mapped to the string property names and are raised through PropertyChanged. Cloning runs
 * Clone, then ICloneable.Clone, then the virtual ICloneable_Clone, which creates an instance of
 * the runtime type and fills it through CopyFrom.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Seltevel.Windows
{
  public partial class RibbonPanelSource : DisposableWrapper, ICloneable, INotifyPropertyChanged
  {
    #region Static Fields

    public static readonly string IdPropertyName    = "Id";
    public static readonly string TitlePropertyName = "Title";
    public static readonly string NamePropertyName  = "Name";

    #endregion Static Fields

    #region Fields

    private RibbonItemCollection m_items;

    #endregion Fields

    #region Constructors

    /// <summary>
    /// If Module1.wpt throws, bComplete stays false and the finally block disposes the base before
    /// the exception propagates.
    /// </summary>
    private protected RibbonPanelSource(
      IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
      bool bComplete = false;

      try
      {
        Module1.wpt(this);

        bComplete = true;
      }
      finally {
        if (!bComplete)
          base.Dispose(true);
      }
    }

    #endregion Constructors

    #region Methods

    public new RibbonPanelSource Clone()
    {
      return (RibbonPanelSource)((ICloneable)this).Clone();
    }

    /// <summary>
    /// The copy gets a null Id but the source's Title and Name, and each non-null item is cloned
    /// rather than shared.
    /// </summary>
    public void CopyFrom(RibbonPanelSource source)
    {
      Id = null;
      Title = source.Title;
      Name = source.Name;

      Items.Clear();
      foreach (ICloneable item in source.Items)
        if (item != null)
          Items.Add(item.Clone() as RibbonItem);

      GC.KeepAlive(this);
    }

    public new virtual event PropertyChangedEventHandler PropertyChanged;

    [SpecialName]
    protected virtual void raise_PropertyChanged(Object value0, PropertyChangedEventArgs value1)
    {
      if (PropertyChanged != null)
        PropertyChanged(value0, value1);
    }

    #endregion Methods

    internal unsafe AcRibbonPanelSource* GetImpObj()
    {
      IntPtr pUnmanaged = UnmanagedObject;
      AcRibbonPanelSource* acptr =
        (AcRibbonPanelSource*)pUnmanaged.ToPointer();

      GC.KeepAlive(this);
      return acptr;
    }

    /// <summary>
    /// Native properties other than Title and Name raise nothing.
    /// </summary>
    internal unsafe void NotifyPropertyChanged(AcRibbonUtils.RibbonPropertyArgs* A_0)
    {
      if (Module1.AcRibbonUtils_Get_RibbonProperty(A_0) == AcRibbonUtils.RibbonProperty.Title)
        NotifyPropertyChanged(TitlePropertyName);
      else if (Module1.AcRibbonUtils_Get_RibbonProperty(A_0) == AcRibbonUtils.RibbonProperty.Name)
        NotifyPropertyChanged(NamePropertyName);
    }

    internal void NotifyPropertyChanged(string propertyName)
    {
      raise_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }

    #region Dispose Pattern

    protected sealed override void DeleteUnmanagedObject()
    {
    }

    /// <summary>
    /// The runtime type needs a public parameterless constructor for Activator.CreateInstance to
    /// build the copy.
    /// </summary>
    protected virtual object ICloneable_Clone()
    {
      RibbonPanelSource copy =
        Activator.CreateInstance(GetType()) as RibbonPanelSource;
      copy.CopyFrom(this);
      return copy;
    }

    object ICloneable.Clone()
    {
      return ICloneable_Clone();
    }

    protected virtual void OnPropertyChanged(string propertyName)
    {
    }

    /// <summary>
    /// When disposing, Module1.wpu runs first and base.Dispose(true) follows in finally, so the
    /// base is released even when that call throws.
    /// </summary>
    protected override void Dispose(
      [MarshalAs(UnmanagedType.U1)] bool A_0)
    {
      if (A_0)
        try {

          Module1.wpu(this);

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
