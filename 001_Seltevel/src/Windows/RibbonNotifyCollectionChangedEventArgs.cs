/*
 * Extends the standard collection-change event arguments so that a notification can also carry the
 * items that were dropped when the collection was reset.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Seltevel.Windows
{
  class RibbonNotifyCollectionChangedEventArgs : NotifyCollectionChangedEventArgs
  {
    #region Properties
    // Возвращает элементы, которые были сброшены при изменении коллекции.
    public System.Collections.IList ResetItems
    {
      get { return this.mResetItems; }
    }
    #endregion //Properties

    #region Constructor //################################################
    /// <summary>
    /// Only the action goes to the base, and that constructor accepts only the Reset action and
    /// throws for any other. The resetItems reference is stored as given, so it may be null and the
    /// caller's list is shared.
    /// </summary>
    public RibbonNotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction action, IList resetItems) :
      base(action)
    {
      mResetItems = resetItems;
    }

    #endregion // Constructor
    #region Data
    // Элементы, которые были сброшены при изменении коллекции.
    private System.Collections.IList mResetItems;
    #endregion // Data
  }
}
