/*
 * ObservableCollection with a capacity constructor and a CopyFrom that fills this list with clones
 * of the source's items.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Runtime.Versioning;

namespace Seltevel.Windows
{
  // List equivalent where add and remove operations raise item added and
  // removed change notifications.
  //
  [DefaultMember("Item")]
  public class RibbonObservableCollection<T> : ObservableCollection<T>
  {
    #region Constructors

    public RibbonObservableCollection(int capacity)
      : base(new List<T>(capacity))
    {
    }

    #endregion Constructors

    #region Methods

    /// <summary>
    /// Clear runs first, so a null source throws after this list is already emptied; items that are
    /// null or not ICloneable are skipped.
    /// </summary>
    public void CopyFrom(RibbonObservableCollection<T> source)
    {
      Clear();
      foreach (var item in source.Items)
        if (item is System.ICloneable clonable)
          Add((T)clonable.Clone());
    }

    #endregion Methods
  }
}
