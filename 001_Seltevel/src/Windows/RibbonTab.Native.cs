using System;

namespace Seltevel.Windows
{
  /// <summary>
  /// The half of RibbonTab that creates the native tab and keeps its id, title, name and panels.
  /// </summary>
  public partial class RibbonTab
  {
    private string m_id;
    private string m_title;
    private string m_name;

    public unsafe RibbonTab()
      : this((IntPtr)Module1.AcRibbonTab_Create(), true)
    {
      m_panels = new RibbonPanelCollection(0);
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

    public RibbonPanelCollection Panels
    {
      get { return m_panels; }
    }

    /// <summary>
    /// Looks through the panels' sources, in panel order, for the item with this id; searchPanels
    /// is handed on to each panel (true also searches the slide-out items).
    /// </summary>
    public RibbonItem FindItem(string id, bool searchPanels)
    {
      foreach (RibbonPanel panel in m_panels)
      {
        RibbonItem item = panel.FindItem(id, searchPanels);
        if (item != null)
          return item;
      }
      return null;
    }
  }
}
