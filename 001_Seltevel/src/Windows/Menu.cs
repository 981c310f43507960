/*
 * Base for menus. Each instance owns one list of items, and MenuItems returns a new collection
 * view over that list on every read, so changes made through any view reach the same list.
 */
#nullable disable
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Collections;
using Teigha.Runtime;

namespace Seltevel.Windows
{
  public abstract class Menu
  {
    public virtual MenuItemCollection MenuItems
    {
      get
      {
        return new MenuItemCollection(this);
      }
    }
    internal IList<IMenuItem> m_menuItems;
    protected Menu()
    {
      m_menuItems = new List<IMenuItem>();
    }
  }
}
