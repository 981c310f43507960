// Stand-in for the outside library elneTor.dll: the property grid control. It holds one WinForms
// PropertyGrid per page (heating, drinking water, none) on tabs and shows each property object on
// the page of its type.
using System.Collections.Generic;
using System.Windows.Forms;

namespace elneTor
{
	public class gbsPropertyGrid : UserControl
	{
		private PropertyGrid propertyGridHI;
		private PropertyGrid propertyGridTW;
		private PropertyGrid propertyGridNONE;
		private TabControl m_tabs;
		private List<gbsPropertyType> m_lstTypes = new List<gbsPropertyType>();

		public gbsPropertyGrid( bool _fToolbar, bool _fHelp, bool _fSort )
		{
			m_tabs = new TabControl();
			m_tabs.Dock = DockStyle.Fill;
			propertyGridHI = _NewGrid( "propertyGridHI", _fToolbar, _fHelp, _fSort );
			propertyGridTW = _NewGrid( "propertyGridTW", _fToolbar, _fHelp, _fSort );
			propertyGridNONE = _NewGrid( "propertyGridNONE", _fToolbar, _fHelp, _fSort );
			this.Controls.Add( m_tabs );
		}

		public IList<gbsPropertyType> PropertyTypes => m_lstTypes;

		public gbsProperties PropertiesHI => propertyGridHI.SelectedObject as gbsProperties;

		public gbsProperties PropertiesTW => propertyGridTW.SelectedObject as gbsProperties;

		/// <summary>
		/// Shows exactly the pages of the given types.
		/// </summary>
		public void AddPages( IList<gbsPropertyType> _lstTypes )
		{
			m_lstTypes = new List<gbsPropertyType>( _lstTypes );
			m_tabs.TabPages.Clear();
			foreach ( gbsPropertyType kType in m_lstTypes )
			{
				_ShowPage( _GridOf( kType ) );
			}
		}

		/// <summary>
		/// Shows the object on the page of its type, adding the page when it is missing.
		/// </summary>
		public void SetProperties( gbsProperties _props )
		{
			PropertyGrid pg = _GridOf( _props.Type );
			_ShowPage( pg );
			pg.SelectedObject = _props;
		}

		private PropertyGrid _GridOf( gbsPropertyType _kType )
		{
			switch ( _kType )
			{
				case gbsPropertyType.PROP_TYPE_TW:
					return propertyGridTW;
				case gbsPropertyType.PROP_TYPE_NONE:
					return propertyGridNONE;
				default:
					return propertyGridHI;
			}
		}

		private void _ShowPage( PropertyGrid _pg )
		{
			if ( _pg.Parent != null && m_tabs.TabPages.Contains( (TabPage)_pg.Parent ) )
			{
				return;
			}
			TabPage page = new TabPage( _pg.Name );
			page.Controls.Add( _pg );
			m_tabs.TabPages.Add( page );
		}

		private static PropertyGrid _NewGrid( string _name, bool _fToolbar, bool _fHelp, bool _fSort )
		{
			PropertyGrid pg = new PropertyGrid();
			pg.Name = _name;
			pg.Dock = DockStyle.Fill;
			pg.ToolbarVisible = _fToolbar;
			pg.HelpVisible = _fHelp;
			pg.PropertySort = _fSort ? PropertySort.CategorizedAlphabetical : PropertySort.NoSort;
			return pg;
		}
	} // class
} // namespace
