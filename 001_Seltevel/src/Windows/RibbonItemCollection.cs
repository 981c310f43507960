/*
 * Observable list of ribbon items with an id lookup and a clone that copies the cloneable items
 * into a new collection.
 */
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Runtime.Versioning;

namespace Seltevel.Windows
{
  // Collection of ribbon items.
  //
  [DefaultMember("Item")]
  public class RibbonItemCollection : RibbonObservableCollection<RibbonItem>, ICloneable
  {
    #region Constructors

    public RibbonItemCollection(int capacity)
      : base(capacity)
    {
    }

    #endregion Constructors

    #region Methods

    /// <summary>
    /// Case-sensitive ordinal match returning the first hit; a null or empty id returns null at
    /// once.
    /// </summary>
    public RibbonItem Find(string id)
    {
      if (string.IsNullOrEmpty(id))
        return null;

      foreach (var item in Items)
        if (string.CompareOrdinal(item.Id, id) == 0)
          return item;

      return null;
    }

    object ICloneable.Clone()
    {
      var copy = new RibbonItemCollection(Count);
      copy.CopyFrom(this);
      return copy;
    }

    #endregion Methods
  }
}
