/*
 * Carries the ribbon item an event concerns. The item is given at internal construction and can
 * later be replaced through Item.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.Windows
{
  public class RibbonItemEventArgs : EventArgs
  {
    private RibbonItem mRibbonItem;

    public RibbonItem Item
    {
      get { return mRibbonItem; }

      set { mRibbonItem = value; }
    }

    internal RibbonItemEventArgs(RibbonItem item)
    {
      mRibbonItem = item;
    }
  }
}
