/*
 * Observable list of ribbon tabs with an internal lookup by id.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Versioning;

namespace Seltevel.Windows
{
  // List for ribbon tabs.
  //
  [DefaultMember("Item")]
  public class RibbonTabCollection : RibbonObservableCollection<RibbonTab>
  {
    #region Constructors

    public RibbonTabCollection(int capacity)
      : base(capacity)
    {
    }

    #endregion Constructors

    #region Methods

    /// <summary>
    /// Ordinal, case-sensitive comparison returning the first matching tab; a null or empty id
    /// returns null without scanning.
    /// </summary>
    internal RibbonTab Find(string id)
    {
      if (string.IsNullOrEmpty(id))
        return null;

      foreach (var RibbonTab in Items)
        if (string.CompareOrdinal(RibbonTab.Id, id) == 0)
          return RibbonTab;

      return null;
    }

    #endregion Methods
  }
}
