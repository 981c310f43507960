/*
 * Separator item whose style lives on the native object: the getter reads it each time, and the
 * setter writes it and raises a change notification.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.Windows
{
  // Ribbon separator item.
  //
  public partial class RibbonSeparator : RibbonItem
  {
    #region Constructors

    private protected RibbonSeparator(
      IntPtr unmanagedPointer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Holds the last style passed to the setter; the getter ignores it and reads the native value.
    /// </summary>
    private RibbonSeparatorStyle mnSeparatorStyle;

    #endregion Constructors

    #region Methods

    /// <summary>
    /// Copies the style only when the source is also a separator, after the base copy.
    /// </summary>
    public override void CopyFrom(RibbonItem source)
    {
      base.CopyFrom(source);

      if (source is RibbonSeparator sep)
      {
        SeparatorStyle = sep.SeparatorStyle;
        GC.KeepAlive(this);
      }
    }

    internal unsafe AcRibbonSeparator* GetImpObj()
    {
      IntPtr pUnmanaged = UnmanagedObject;
      AcRibbonSeparator* acptr =
        (AcRibbonSeparator*)pUnmanaged.ToPointer();

      GC.KeepAlive(this);
      return acptr;
    }

    #region Properties

    public static readonly string SeparatorStylePropertyName =
      nameof(SeparatorStyle);

    /// <summary>
    /// Any native style other than Spacer reads back as Line.
    /// </summary>
    public unsafe RibbonSeparatorStyle SeparatorStyle
    {
      get
      {
        if (Module1.acbo(GetImpObj()) == 
          AcRibbonUtils.RibbonSeparatorStyle.Spacer)
        {
          GC.KeepAlive(this);
          return RibbonSeparatorStyle.Spacer;
        }

        return RibbonSeparatorStyle.Line;
      }
      set
      {
        if (object.ReferenceEquals(mnSeparatorStyle, value))
          GC.KeepAlive(this);
        else
        {
          // Values other than Line and Spacer send nothing to the native object but are still
          // stored and notified.
          if (value == RibbonSeparatorStyle.Line)
            Module1.acbn(GetImpObj(),
              AcRibbonUtils.RibbonSeparatorStyle.Line);
          else if (value == RibbonSeparatorStyle.Spacer)
            Module1.acbn(GetImpObj(),
              AcRibbonUtils.RibbonSeparatorStyle.Spacer);

          mnSeparatorStyle = value;
          NotifyPropertyChanged(SeparatorStylePropertyName);
        }
      }
    }

    #endregion Properties

    #endregion Methods
  }
}
