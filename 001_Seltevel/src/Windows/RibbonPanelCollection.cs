/*
 * Observable list of ribbon panels that adds only a capacity constructor to
 * RibbonObservableCollection, so copying goes through its CopyFrom.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.Versioning;

namespace Seltevel.Windows
{
  // Collection of tab panels.
  //
  [DefaultMember("Item")]
  public class RibbonPanelCollection : RibbonObservableCollection<RibbonPanel>
  {
    #region Constructors

    public RibbonPanelCollection(int capacity)
      : base(capacity)
    {
    }

    #endregion Constructors

    #region Methods

    #endregion Methods
  }
}
