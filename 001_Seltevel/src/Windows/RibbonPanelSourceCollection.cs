/*
 * Observable list of panel sources. Its clone is a new collection sized to Count and filled
 * through CopyFrom, so every non-null panel source is itself cloned rather than shared.
 */
using System;
using System.Reflection;
using System.Runtime.Versioning;

namespace Seltevel.Windows
{
  [DefaultMember("Item")]
  public class RibbonPanelSourceCollection : RibbonObservableCollection<RibbonPanelSource>, ICloneable
  {
    #region Constructors

    public RibbonPanelSourceCollection(int capacity)
      : base(capacity)
    {
    }

    #endregion Constructors

    #region Methods

    public RibbonPanelSource Find(string id)
    {
      if (string.IsNullOrEmpty(id))
        return null;

      foreach (var item in Items)
      {
      }

      return null;
    }

    object ICloneable.Clone()
    {
      RibbonPanelSourceCollection copy =
        new RibbonPanelSourceCollection(Count);
      copy.CopyFrom(this);
      return copy;
    }

    #endregion Methods
  }
}
