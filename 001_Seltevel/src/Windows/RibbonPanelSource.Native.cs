using System;

namespace Seltevel.Windows
{
  /// <summary>
  /// The half of RibbonPanelSource that creates the native panel source and keeps its id, title,
  /// name and items.
  /// </summary>
  public partial class RibbonPanelSource
  {
    private string m_id;
    private string m_title;
    private string m_name;

    public unsafe RibbonPanelSource()
      : this((IntPtr)Module1.AcRibbonPanelSource_Create(), true)
    {
    }

    public string Id
    {
      get { return m_id; }
      set
      {
        m_id = value;
        NotifyPropertyChanged(IdPropertyName);
      }
    }

    public string Title
    {
      get { return m_title; }
      set
      {
        m_title = value;
        NotifyPropertyChanged(TitlePropertyName);
      }
    }

    public string Name
    {
      get { return m_name; }
      set
      {
        m_name = value;
        NotifyPropertyChanged(NamePropertyName);
      }
    }

    public RibbonItemCollection Items
    {
      get
      {
        if (m_items == null)
          m_items = new RibbonItemCollection(0);
        return m_items;
      }
    }

    /// <summary>
    /// Returns the first item whose Id equals id (ordinal); a null or empty id finds nothing.
    /// The items after a RibbonPanelBreak sit in the panel's slide-out part and are searched only
    /// when searchSlideOut is true.
    /// </summary>
    public RibbonItem FindItem(string id, bool searchSlideOut)
    {
      if (string.IsNullOrEmpty(id))
        return null;

      foreach (RibbonItem item in Items)
      {
        if (item is RibbonPanelBreak && !searchSlideOut)
          break;
        if (item != null && string.CompareOrdinal(item.Id, id) == 0)
          return item;
      }

      return null;
    }
  }
}
