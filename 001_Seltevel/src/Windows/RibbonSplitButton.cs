/*
 * Split button built on RibbonListButton. It adds a Behavior property mapped one-to-one onto the
 * native split-button behavior, plus two obsolete CurrentItem methods that forward to the
 * inherited Current property and Items list. CopyFrom runs the base copy first and then copies
 * Behavior when the source is also a split button.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;

namespace Seltevel.Windows
{
  // Ribbon split button: consists of a button from a ribbon button list.
  //
  public partial class RibbonSplitButton : RibbonListButton
  {
    #region Constructors

    private protected RibbonSplitButton(
      IntPtr unmanagedPointer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    #endregion Constructors

    #region Methods

    public override void CopyFrom(RibbonItem source)
    {
      base.CopyFrom(source);

      if (source is RibbonSplitButton splitButton)
      {
        Behavior = splitButton.Behavior;
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// The cast throws InvalidCastException when the current item is not a RibbonButton; a null
    /// current item comes back as null.
    /// </summary>
    [Obsolete("CurrentItem() method is deprecated; use Current property instead.")]
    public RibbonButton CurrentItem()
    {
      return (RibbonButton)Current;
    }

    /// <summary>
    /// A_0 indexes the managed Items list, so an index outside 0 to Count-1 throws
    /// ArgumentOutOfRangeException. The chosen item's native pointer then becomes the current item.
    /// </summary>
    [Obsolete("CurrentItem() method is deprecated; use Current property instead.")]
    public void CurrentItem(int A_0)
    {
      var items = Items;
      Current = items[A_0];
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Hides the base GetImpObj so that Behavior talks to the native split button.
    /// </summary>
    internal unsafe AcRibbonSplitButton* GetImpObj()
    {
      IntPtr pUnmanaged = UnmanagedObject;
      AcRibbonSplitButton* acptr =
        (AcRibbonSplitButton*)pUnmanaged.ToPointer();

      GC.KeepAlive(this);
      return acptr;
    }

    #endregion Methods

    #region Properties

    public unsafe RibbonSplitButtonBehavior Behavior
    {
      get
      {
        // Each of the five native behaviors maps to the managed one of the same name; an
        // unrecognized native value reads as DropDownFollow.
        switch (Module1.acbs(GetImpObj()))
        {
          case AcRibbonUtils.RibbonSplitButtonBehavior.DropDownFollow:
            GC.KeepAlive(this);
            return RibbonSplitButtonBehavior.DropDownFollow;
          case AcRibbonUtils.RibbonSplitButtonBehavior.DropDownNoFollow:
            GC.KeepAlive(this);
            return RibbonSplitButtonBehavior.DropDownNoFollow;
          case AcRibbonUtils.RibbonSplitButtonBehavior.SplitFollow:
            GC.KeepAlive(this);
            return RibbonSplitButtonBehavior.SplitFollow;
          case AcRibbonUtils.RibbonSplitButtonBehavior.SplitNoFollow:
            GC.KeepAlive(this);
            return RibbonSplitButtonBehavior.SplitNoFollow;
          case AcRibbonUtils.RibbonSplitButtonBehavior.SplitFollowStaticText:
            GC.KeepAlive(this);
            return RibbonSplitButtonBehavior.SplitFollowStaticText;
          default:
            GC.KeepAlive(this);
            return RibbonSplitButtonBehavior.DropDownFollow;
        }
      }
      set
      {
        // Mirrors the getter: SplitNoFollow is sent as the native SplitNoFollow, while a value
        // outside the five names, such as one cast from 99, is sent as DropDownFollow.
        var imValue = AcRibbonUtils.RibbonSplitButtonBehavior.DropDownFollow;
        switch (value)
        {
          case RibbonSplitButtonBehavior.DropDownFollow:
            imValue = AcRibbonUtils.RibbonSplitButtonBehavior.DropDownFollow;
            break;
          case RibbonSplitButtonBehavior.DropDownNoFollow:
            imValue = AcRibbonUtils.RibbonSplitButtonBehavior.DropDownNoFollow;
            break;
          case RibbonSplitButtonBehavior.SplitFollow:
            imValue = AcRibbonUtils.RibbonSplitButtonBehavior.SplitFollow;
            break;
          case RibbonSplitButtonBehavior.SplitNoFollow:
            imValue = AcRibbonUtils.RibbonSplitButtonBehavior.SplitNoFollow;
            break;
          case RibbonSplitButtonBehavior.SplitFollowStaticText:
            imValue = AcRibbonUtils.RibbonSplitButtonBehavior.SplitFollowStaticText;
            break;
          default:
            imValue = AcRibbonUtils.RibbonSplitButtonBehavior.DropDownFollow;
            break;
        }

        Module1.acbr(GetImpObj(), imValue);
        GC.KeepAlive(this);
      }
    }

    #endregion Properties
  }
}
