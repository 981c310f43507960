/*
 * Hosts a property grid control that shows and edits the attributes of a palette element, and
 * converts between attribute maps and bound property objects. SetProperties clears the grid and
 * builds at most one SI binding and one HI binding from an SPITPropertyMaps set. It wraps HI data
 * in PaletteDataLogicBase handlers and binds everything as grid pages. GetProperties runs the
 * other way and refills fresh maps from the bound objects. The selection-change and lost-focus
 * handlers compare each item's value text with the last one recorded per grid to decide when to
 * notify handlers and the registered callback, and the shared flag m_fIsSelectedGridItemChanged
 * keeps them quiet during rebinding.
 */
using elneTor;
using Microsoft.Win32;
using NMarshalledTypes;
using PelraVio.Convert;
using PelraVio.DataLogic;
using PelraVio.DataLogic.Details;
using PelraVio.Forms.Tools;
using PelraVio.Helper;
using PelraVio.Xdata;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace PelraVio
{
	using NMarshalledTypes;

	internal partial class CPelraVioPaletteTab : UserControl
	{
		/// <summary>
		/// Composite grid created in the constructor and docked to fill the control; every
		/// PropertyGrid used here is found by searching its child controls.
		/// </summary>
		private gbsPropertyGrid m_gbsGrid;

		/// <summary>
		/// Registry base path plus the Stamm suffix; stays null when the registry value is missing
		/// or empty.
		/// </summary>
		private string m_strMasterDataPath;

		/// <summary>
		/// Read-side master data path; the logo and S90 paths are built from it, so they become
		/// bare relative suffixes when it is null.
		/// </summary>
		private string m_strMasterDataForReadPath;

		private string m_strLogosPath;

		private string m_strS90VorgPath;

		/// <summary>
		/// The grid treated as primary: LostFocusEventHandler reads its selected item and
		/// SetProperties records its baseline value. __PrivateSetPageBindings looks it up again and
		/// may move it to a grid that no data handler owns.
		/// </summary>
		private PropertyGrid m_propertyGrid;

		/// <summary>
		/// SI property objects, one per element kind; a null field makes the matching
		/// ReadProperties method return an empty map, and ClearProperties resets all of them to
		/// null.
		/// </summary>
		private gbsPropertiesTSD m_props_TSD_SI;

		private gbsPropertiesENT m_props_ENT_SI;

		private gbsPropertiesVENT m_props_VENT_SI;

		private gbsPropertiesVERT_STROM m_props_VERT_STROM_SI;

		private gbsPropertiesFORM m_props_FORM_SI;

		/// <summary>
		/// HI property objects, set by SetProperties from the bindings of the single data handler
		/// or by the CreatePropertiesXXX_HI methods; the TSD and PUM readers test them for presence
		/// before reading.
		/// </summary>
		private gbsPropertiesTSD m_props_TSD_HI;

		private gbsPropertiesVENT m_props_VENT_HI;

		private gbsPropertiesVERB_VENT m_props_VERB_VENT_HI;

		private gbsPropertiesPUM_HI_EX m_props_PUM_HI;

		private gbsPropertiesVERT_VERTEIL m_props_VERT_VERTEIL_HI;

		private gbsPropertiesSONST_MISCH m_props_SONST_MISCH_HI;

		/// <summary>
		/// HI data handlers, rebuilt by __InitDataWrapper in a fixed kind order; SetProperties only
		/// binds HI data when this holds exactly one entry.
		/// </summary>
		private IList<PaletteDataLogicBase> m_lstDatWrapper;

		/// <summary>
		/// Maps each PropertyGrid to the handler whose GbsBindings object is that grid's
		/// SelectedObject, so edits on that grid are routed to the handler's OnDataChanged.
		/// </summary>
		private IDictionary<PropertyGrid, PaletteDataLogicBase> m_dictDataWrapper;

		/// <summary>
		/// Grids currently showing a gbsPropertiesERROR_Page; both event handlers ignore events
		/// coming from them. Stays null until bindings are first set.
		/// </summary>
		private HashSet<PropertyGrid> m_lstErrorPages;

		/// <summary>
		/// Page flag value of the last page set added to m_gbsGrid, used to skip AddPages when the
		/// same pages are requested again; starts at zero.
		/// </summary>
		private int m_iPageFlags;

		/// <summary>
		/// Last seen value text per grid, taken as ToString of the selected item's value; a change
		/// is reported only when the current text differs from this.
		/// </summary>
		private PropertyGridStringMap m_smLastGridItemValue;

		/// <summary>
		/// Reentrancy guard: while true, both event handlers return at once. SetProperties holds it
		/// for the whole rebind, so selection events fired by rebinding are not reported as user
		/// edits.
		/// </summary>
		private bool m_fIsSelectedGridItemChanged;

		/// <summary>
		/// Records, per attribute group or property name, whether the value differs across the
		/// selection; a missing key reads as not varying. The SI readers skip varying entries,
		/// RaisePropertyValueChangedCallback sets an entry back to false once it is edited, and
		/// ClearProperties empties the map.
		/// </summary>
		private Dictionary<string, bool> m_dicVarying;

		/// <summary>
		/// Single external listener, invoked after every reported value change.
		/// </summary>
		private PropertyValueChangedCallback m_PropertyValueChangedCallback;

		private System.ComponentModel.Container components;

		public CPelraVioPaletteTab()
		{
			m_props_VERT_VERTEIL_HI = null;
			m_props_SONST_MISCH_HI = null;
			m_iPageFlags = 0;
			m_smLastGridItemValue = new PropertyGridStringMap();
			m_fIsSelectedGridItemChanged = false;
			m_dicVarying = new Dictionary<string, bool>();
			// flag marks that construction reached a normal end. If any step throws before it is
			// set, the finally block disposes the base control so no half-built control survives,
			// and the exception still propagates.
			bool flag = false;
			try
			{
				InitializeComponent();
				m_strMasterDataPath = GetMasterDataPath();
				string masterDataForReadPath;
				m_strMasterDataForReadPath = (masterDataForReadPath = GetMasterDataForReadPath());
				// With no registry value the read path is null, and concatenating null gives just
				// the suffix, so this becomes a relative path.
				m_strLogosPath = masterDataForReadPath + "Objekte\\SC\\SCA\\";
				m_strS90VorgPath = m_strMasterDataForReadPath + "Objekte\\SC\\S90\\ds90vorg.txt";
				// The grid starts with a single PROP_TYPE_NONE page so a page exists before any
				// data is bound; m_iPageFlags is not updated here, so the first _RegisterGridPages
				// call still compares against zero.
				gbsPropertyGrid gbsPropertyGrid2 = (m_gbsGrid = new gbsPropertyGrid(true, true, true));
				gbsPropertyGrid2.Dock = DockStyle.Fill;
				List<gbsPropertyType> list = new List<gbsPropertyType>();
				list.Add(gbsPropertyType.PROP_TYPE_NONE);
				m_gbsGrid.AddPages(list);
				base.Controls.Add(m_gbsGrid);
				// Without an inner PropertyGrid the constructor ends normally but wires no
				// handlers; __PrivateSetPageBindings looks for the grid again on each binding
				// pass.
				PropertyGrid propertyGrid = (m_propertyGrid = FindPropertyGrid(m_gbsGrid));
				if (propertyGrid == null)
				{
					flag = true;
					return;
				}
				// Handlers go on the primary grid and, through SetLostFocusEventHandler, on every
				// control inside it.
				m_propertyGrid.SelectedGridItemChanged += SelectedGridItemChangedEventHandler;
				SetLostFocusEventHandler(m_propertyGrid);
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Disposes designer components when present; Dispose calls this only when disposing is
		/// true.
		/// </summary>
		private void _PrivateDispose()
		{
			if (components != null)
			{
				components.Dispose();
			}
		}

		/// <summary>
		/// Resets both handler collections and offers each HI map to its CreateDataWrapper method,
		/// each of which adds at most one handler. The return value is the handler count, from 0 to
		/// 6. The call order (VENT, TSD, VERB_VENT, PUM, VERT_VERTEIL, SONST_MISCH) decides which
		/// handler sits at index 0. The grid-to-handler dictionary stays empty until
		/// __PrivateSetPageBindings fills it.
		/// </summary>
		private int __InitDataWrapper(SPITPropertyMaps _propertyMaps)
		{
			m_lstDatWrapper = new List<PaletteDataLogicBase>();
			m_dictDataWrapper = new Dictionary<PropertyGrid, PaletteDataLogicBase>();
			CreateDataWrapperVENT_HI(_propertyMaps.m_mapPropertiesVENT_HI);
			CreateDataWrapperTSD_HI(_propertyMaps.m_mapPropertiesTSD_HI);
			CreateDataWrapperVERB_VENT_HI(_propertyMaps.m_mapPropertiesVERB_VENT_HI);
			CreateDataWrapperPUM_HI(_propertyMaps.m_mapPropertiesPUM_HI);
			CreateDataWrapperVERT_VERTEIL_HI(_propertyMaps.m_mapPropertiesVERT_VERTEIL_HI);
			CreateDataWrapperSONST_MISCH_HI(_propertyMaps.m_mapPropertiesSONST_MISCH_HI);
			return m_lstDatWrapper.Count;
		}

		/// <summary>
		/// Linear search by reference identity, not by Equals, so only the exact bound object
		/// matches; the first match wins, and a null argument or a null list gives null.
		/// </summary>
		private PaletteDataLogicBase __FindByGbsBindings(gbsProperties _gbsBindings)
		{
			if (_gbsBindings == null)
			{
				return null;
			}
			IList<PaletteDataLogicBase> lstDatWrapper = m_lstDatWrapper;
			if (lstDatWrapper == null)
			{
				return null;
			}
			foreach (PaletteDataLogicBase item in lstDatWrapper)
			{
				gbsProperties gbsBindings = item.GbsBindings;
				if (object.ReferenceEquals(_gbsBindings, gbsBindings))
				{
					return item;
				}
			}
			return null;
		}

		/// <summary>
		/// Overload for untyped values such as grid properties; anything that is not a
		/// gbsProperties becomes null through the as cast and so gives null.
		/// </summary>
		private PaletteDataLogicBase __FindByGbsBindings(object _gbsBindings)
		{
			gbsProperties gbsBindings = _gbsBindings as gbsProperties;
			return __FindByGbsBindings(gbsBindings);
		}

		/// <summary>
		/// Looks the grid up in m_dictDataWrapper; a null grid, a dictionary not yet built, a
		/// missing key or a stored null all give null.
		/// </summary>
		private PaletteDataLogicBase __FindByPropertyGrid(PropertyGrid _propertyGrid)
		{
			if (_propertyGrid == null)
			{
				return null;
			}
			IDictionary<PropertyGrid, PaletteDataLogicBase> dictDataWrapper = m_dictDataWrapper;
			if (dictDataWrapper == null)
			{
				return null;
			}
			PaletteDataLogicBase value = null;
			if (dictDataWrapper.TryGetValue(_propertyGrid, out value) && value != null)
			{
				return value;
			}
			return null;
		}

		/// <summary>
		/// Maps an event sender to a grid this control knows. That is either the primary grid
		/// itself or the grid FormTools.FindPropertyGridByParent finds for the sender, which is
		/// accepted only if it is the primary grid or a key of m_dictDataWrapper. Any other sender,
		/// including a non-primary grid without a handler, gives null.
		/// </summary>
		private PropertyGrid FindRegisteredPropertyGrid(object _sender)
		{
			if (_sender == null)
			{
				return null;
			}
			if (object.ReferenceEquals(_sender, m_propertyGrid))
			{
				return m_propertyGrid;
			}
			PropertyGrid propertyGrid = FormTools.FindPropertyGridByParent(_sender);
			if (propertyGrid == null)
			{
				return null;
			}
			if (object.ReferenceEquals(propertyGrid, m_propertyGrid))
			{
				return m_propertyGrid;
			}
			foreach (KeyValuePair<PropertyGrid, PaletteDataLogicBase> item in m_dictDataWrapper)
			{
				if (object.ReferenceEquals(item.Key, propertyGrid))
				{
					return propertyGrid;
				}
			}
			return null;
		}

		/// <summary>
		/// Returns the error page grid the sender belongs to: a PropertyGrid sender is used as is,
		/// and any other sender is resolved through its parent chain. Gives null when there is no
		/// sender, no error page set yet, or no match.
		/// </summary>
		private PropertyGrid FindRegisteredErrorPage(object _sender)
		{
			if (_sender == null || m_lstErrorPages == null)
			{
				return null;
			}
			if (!(_sender is PropertyGrid propGrid))
			{
				propGrid = FormTools.FindPropertyGridByParent(_sender);
				if (propGrid == null)
				{
					return null;
				}
			}
			foreach (PropertyGrid lstErrorPage in m_lstErrorPages)
			{
				if (object.ReferenceEquals(lstErrorPage, propGrid))
				{
					return lstErrorPage;
				}
			}
			return null;
		}

		/// <summary>
		/// Converts the requested page types to a flag value and calls AddPages only when it
		/// differs from the last registered value, so requesting the same set twice, for example
		/// [HI] and [HI], adds nothing the second time. Returns false only for an empty list or a
		/// missing grid; true does not mean pages were added.
		/// </summary>
		private bool _RegisterGridPages(IList<gbsPropertyType> _lstPageIds)
		{
			if (_lstPageIds == null || _lstPageIds.Count <= 0)
			{
				return false;
			}
			if (m_gbsGrid == null)
			{
				return false;
			}
			Module1.ToPropertyPageFlags(m_gbsGrid.PropertyTypes);
			int num = Module1.ToPropertyPageFlags(_lstPageIds);
			if (num != m_iPageFlags)
			{
				// AddPages gets its own copy of the list.
				List<gbsPropertyType> pageIds = new List<gbsPropertyType>(_lstPageIds);
				m_gbsGrid.AddPages(pageIds);
				m_iPageFlags = num;
			}
			return true;
		}

		/// <summary>
		/// Binds the given property objects as grid pages and rebuilds every piece of bookkeeping
		/// that depends on the grids. Only objects with OK set are used: their page types are
		/// registered, each goes to m_gbsGrid.SetProperties, and the primary grid is looked up
		/// again because adding pages can change the grids. It then collects all grids, maps each
		/// to the handler whose bindings it shows, and records error pages. Returns false when
		/// nothing usable was passed or no grid is found.
		/// </summary>
		private bool __PrivateSetPageBindings(IList<gbsProperties> _lstBindings)
		{
			bool flag = true;
			if (_lstBindings == null || _lstBindings.Count <= 0 || m_gbsGrid == null)
			{
				return false;
			}
			List<gbsPropertyType> list = new List<gbsPropertyType>();
			List<gbsProperties> list2 = new List<gbsProperties>();
			foreach (gbsProperties item in _lstBindings)
			{
				if (item != null && item.OK == flag)
				{
					list.Add(item.Type);
					list2.Add(item);
				}
			}
			if (list.Count <= 0)
			{
				return false;
			}
			_RegisterGridPages(list);
			foreach (gbsProperties item2 in list2)
			{
				m_gbsGrid.SetProperties(item2);
			}
			PropertyGrid propertyGrid = (m_propertyGrid = FindPropertyGrid(m_gbsGrid));
			if (propertyGrid == null)
			{
				return false;
			}
			// The error page set is rebuilt from scratch on every binding pass.
			m_lstErrorPages = new HashSet<PropertyGrid>();
			object selectedObject = m_propertyGrid.SelectedObject;
			if (selectedObject != null && selectedObject is gbsPropertiesERROR_Page)
			{
				m_lstErrorPages.Add(m_propertyGrid);
			}
			// Removing before adding keeps the selection handler attached once, even when the same
			// grid is bound again.
			m_propertyGrid.SelectedGridItemChanged -= SelectedGridItemChangedEventHandler;
			m_propertyGrid.SelectedGridItemChanged += SelectedGridItemChangedEventHandler;
			SetLostFocusEventHandler(m_propertyGrid);
			if (m_lstDatWrapper == null || m_dictDataWrapper == null)
			{
				return true;
			}
			List<PropertyGrid> list3 = new List<PropertyGrid>();
			FormTools.CollectPropertyGrids(m_gbsGrid, list3);
			// The nested loop calls OnTriggerBindings on each handler once per grid, before the
			// reference check. A grid is mapped to a handler only when its SelectedObject is that
			// handler's GbsBindings. Dictionary.Add throws for a grid already mapped, so this
			// relies on __InitDataWrapper having reset the dictionary before each pass.
			foreach (PaletteDataLogicBase item3 in m_lstDatWrapper)
			{
				foreach (PropertyGrid item4 in list3)
				{
					item4.SelectedGridItemChanged -= SelectedGridItemChangedEventHandler;
					item4.SelectedGridItemChanged += SelectedGridItemChangedEventHandler;
					SetLostFocusEventHandler(item4);
					item3.OnTriggerBindings();
					if (object.ReferenceEquals(item4.SelectedObject, item3.GbsBindings))
					{
						m_dictDataWrapper.Add(item4, item3);
					}
				}
				// When the primary grid turned out to belong to a handler, the first grid without
				// a handler becomes primary instead, for example the page showing the SI binding;
				// if every grid has a handler, the primary grid is left as it is.
				if (m_dictDataWrapper.ContainsKey(m_propertyGrid))
				{
					foreach (PropertyGrid item5 in list3)
					{
						if (!m_dictDataWrapper.ContainsKey(item5))
						{
							m_propertyGrid = item5;
							break;
						}
					}
				}
			}
			// Every collected grid showing an error page is added, in addition to the primary grid
			// checked above.
			foreach (PropertyGrid item6 in list3)
			{
				object selectedObject2 = item6.SelectedObject;
				if (selectedObject2 != null && selectedObject2 is gbsPropertiesERROR_Page)
				{
					m_lstErrorPages.Add(item6);
				}
			}
			return true;
		}

		/// <summary>
		/// Decides what to show for HI bindings whose OK flag is false. OK bindings come back
		/// unchanged, and null gives null. When Module1.ContainsFilesFromList reports the listed
		/// catalog files in the master data path, the failed bindings are still returned as they
		/// are. Otherwise a gbsPropertiesERROR_Page of type CATALOG_MISSING replaces them, keeping
		/// the original page Type so it lands on the same page.
		/// </summary>
		private gbsProperties __ReplaceBindingsOnError(gbsProperties _gbsBindings)
		{
			if (_gbsBindings == null)
			{
				return null;
			}
			if (_gbsBindings.OK)
			{
				return _gbsBindings;
			}
			GbsPathes gbsPathes = new GbsPathes();
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			List<string> list = new List<string>();
			list.Add("dh60dscd1.xml");
			list.Add("dh60gscd1.xml");
			list.Add("dh60mscd1.xml");
			list.Add("dh60rscd1.xml");
			list.Add("dh60vscd1.xml");
			// The master data path comes from a new GbsPathes instance, not from
			// m_strMasterDataPath.
			bool flag = Module1.ContainsFilesFromList(gbsPathes.MasterDataPath(), list);
			string fullName = _gbsBindings.GetType().ToString();
			string text = string.Empty;
			dictionary.Add("VERB_VENT", "Heizkörper");
			dictionary.Add("PUM_HI_EX", "Pumpe");
			dictionary.Add("TSD", "Rohrleitung");
			dictionary.Add("ENT", "Entnahmestelle");
			dictionary.Add("VENT", "Ventil");
			dictionary.Add("VERT_STROM", "Strömungsteiler");
			dictionary.Add("FORM", "Formteil");
			dictionary.Add("SONST_MISCH", "Mischpunkt");
			dictionary.Add("VERT_VERTEIL", "Verteiler");
			// The error text is the display name of the longest key that the bindings' type name
			// ends with. For a type name ending in VERB_VENT, both VENT (4 characters) and
			// VERB_VENT (9) match, and VERB_VENT wins. With no match the text stays empty.
			foreach (KeyValuePair<string, string> item in dictionary)
			{
				if (fullName.EndsWith(item.Key) && item.Key.Length > text.Length)
				{
					text = item.Key;
				}
			}
			gbsDataERROR_Page errorData = new gbsDataERROR_Page();
			errorData._ERRORTYPE = gbsDataERROR_Page.ErrorType.NONE;
			if (flag)
			{
				return _gbsBindings;
			}
			errorData._ERRORTYPE = gbsDataERROR_Page.ErrorType.CATALOG_MISSING;
			errorData._TEXT = text;
			gbsPropertiesERROR_Page errorPage = new gbsPropertiesERROR_Page(errorData);
			errorPage.Type = _gbsBindings.Type;
			return errorPage;
		}

		/// <summary>
		/// Subscribes LostFocusEventHandler on the control and, recursively, on every descendant,
		/// so focus leaving any of a grid's inner editor controls is seen.
		/// </summary>
		private void SetLostFocusEventHandler(Control _control)
		{
			_control.LostFocus += LostFocusEventHandler;
			foreach (Control control in _control.Controls)
			{
				SetLostFocusEventHandler(control);
			}
		}

		/// <summary>
		/// Depth-first search returning the first control whose runtime type is exactly
		/// PropertyGrid, so derived grid types do not match; returns null when the tree holds none.
		/// </summary>
		private PropertyGrid FindPropertyGrid(Control _control)
		{
			PropertyGrid propertyGrid = null;
			if (_control.GetType() == typeof(PropertyGrid))
			{
				return (PropertyGrid)_control;
			}
			foreach (Control control in _control.Controls)
			{
				propertyGrid = FindPropertyGrid(control);
				if (propertyGrid == null)
				{
					continue;
				}
				break;
			}
			return propertyGrid;
		}

		/// <summary>
		/// Unknown names count as not varying, so every attribute is read out until an entry says
		/// otherwise.
		/// </summary>
		private bool IsGridValueVarying(string _strAttrName)
		{
			if (m_dicVarying.ContainsKey(_strAttrName))
			{
				return m_dicVarying[_strAttrName];
			}
			return false;
		}

		/// <summary>
		/// True when any entry after the first differs from the first by
		/// CPelraVioAttributeValue.Equals. For [a, a, b] it is true, while an absent, null, empty
		/// or one-element list gives false.
		/// </summary>
		private bool IsAttributeVarying(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties, string _strAttrName)
		{
			if (HasAttributeValue(_dicProperties, _strAttrName))
			{
				List<CPelraVioAttributeValue> list = _dicProperties[_strAttrName];
				if (list != null)
				{
					using (List<CPelraVioAttributeValue>.Enumerator enumerator = list.GetEnumerator())
					{
						if (enumerator.MoveNext())
						{
							CPelraVioAttributeValue current = enumerator.Current;
							while (enumerator.MoveNext())
							{
								if (!current.Equals(enumerator.Current))
								{
									return true;
								}
							}
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// True only when the name exists and its list is non-null and non-empty.
		/// </summary>
		private bool HasAttributeValue(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties, string _strAttrName)
		{
			if (_dicProperties != null && _dicProperties.ContainsKey(_strAttrName))
			{
				List<CPelraVioAttributeValue> list = _dicProperties[_strAttrName];
				if (((list != null) ? list.Count : 0) > 0)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Fills _fVal from the attribute's first entry, or from _fVaryingVal when the entries
		/// differ, and returns whether a value existed; _fVal stays false otherwise.
		/// </summary>
		private bool GetBoolValue(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties, string _strAttrName, bool _fVaryingVal, out bool _fVal)
		{
			_fVal = false;
			CPelraVioAttributeValue propertyValue = GetPropertyValue(_dicProperties, _strAttrName, _fVaryingVal);
			if (propertyValue != null)
			{
				_fVal = propertyValue.GetBool();
				return true;
			}
			return false;
		}

		/// <summary>
		/// Same scheme for integers, but the result is 1 for found and 0 for missing instead of a
		/// bool.
		/// </summary>
		private int GetIntValue(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties, string _strAttrName, int _iVaryingVal, out int _iVal)
		{
			_iVal = 0;
			CPelraVioAttributeValue propertyValue = GetPropertyValue(_dicProperties, _strAttrName, _iVaryingVal);
			if (propertyValue != null)
			{
				_iVal = propertyValue.GetInt();
				return 1;
			}
			return 0;
		}

		/// <summary>
		/// Same scheme for doubles; _dVal stays 0.0 when the attribute is missing.
		/// </summary>
		private bool GetDoubleValue(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties, string _strAttrName, double _dVaryingVal, out double _dVal)
		{
			_dVal = 0.0;
			CPelraVioAttributeValue propertyValue = GetPropertyValue(_dicProperties, _strAttrName, _dVaryingVal);
			if (propertyValue != null)
			{
				_dVal = propertyValue.GetDouble();
				return true;
			}
			return false;
		}

		/// <summary>
		/// Same scheme for strings; _strVal stays null when the attribute is missing.
		/// </summary>
		private bool GetStringValue(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties, string _strAttrName, string _strVaryingVal, out string _strVal)
		{
			_strVal = null;
			CPelraVioAttributeValue propertyValue = GetPropertyValue(_dicProperties, _strAttrName, _strVaryingVal);
			if (propertyValue != null)
			{
				_strVal = propertyValue.GetString();
				return true;
			}
			return false;
		}

		private string GetSolarProgramDataPath()
		{
			// Reads the StammSchreiben value from the current user's settings key.
			// Registry.GetValue gives null when the key or value is absent, and the cast passes
			// that null on; a stored value that is not a string makes the cast throw.
			return (string)Registry.GetValue("HKEY_CURRENT_USER\\Software\\SOLAR COMPUTER\\SOLAR32.ini\\EinstellungenSC", "StammSchreiben", null);
		}

		/// <summary>
		/// Appends the master data folder to the registry path without adding a separator, so the
		/// stored value must already end in a backslash; null or empty input is returned unchanged.
		/// </summary>
		private string GetMasterDataPath()
		{
			string text = GetSolarProgramDataPath();
			if (!string.IsNullOrEmpty(text))
			{
				text += "Stamm\\";
			}
			return text;
		}

		/// <summary>
		/// Read-only counterpart of GetMasterDataPath with the Stamm.Ro suffix; the same separator
		/// and null rules apply.
		/// </summary>
		private string GetMasterDataForReadPath()
		{
			string text = GetSolarProgramDataPath();
			if (!string.IsNullOrEmpty(text))
			{
				text += "Stamm.Ro\\";
			}
			return text;
		}

		/// <summary>
		/// Attribute maps hold a list per name so several selected elements can contribute values;
		/// values read from one grid object form a one-element list.
		/// </summary>
		private List<CPelraVioAttributeValue> CreatePropertyList(CPelraVioAttributeValue _attributeValue)
		{
			List<CPelraVioAttributeValue> list = new List<CPelraVioAttributeValue>();
			list.Add(_attributeValue);
			return list;
		}

		/// <summary>
		/// Rebuilds the map from m_props_TSD_SI, leaving it empty when that field is null. The key
		/// attributes are written only when the _varKeys group is uniform. Booleans are written as
		/// "1" or "0", and enum values equal to their UNBEKANNT member are skipped. Each key is
		/// added at most once after the Clear, so Dictionary.Add cannot meet a duplicate.
		/// </summary>
		private unsafe void ReadPropertiesTSD_SI(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties)
		{
			_dicProperties.Clear();
			if (m_props_TSD_SI == null)
			{
				return;
			}
			if (!IsGridValueVarying("_varKeys"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_KATREI_ROHR_KEY), CreatePropertyList(new CPelraVioAttributeValue(m_props_TSD_SI.Code)));
				int num = (m_props_TSD_SI.Series ? 1 : 0);
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_KATREI_ROHR_REIHE), CreatePropertyList(new CPelraVioAttributeValue(num.ToString())));
				int num2 = (m_props_TSD_SI.DN ? 1 : 0);
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_KATREI_ROHR_FEST), CreatePropertyList(new CPelraVioAttributeValue(num2.ToString())));
				// Length, display width and width sit inside the key group, so they are written
				// only when both the group and the property itself are uniform.
				if (!IsGridValueVarying("DisplayLength"))
				{
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_L_GEZEICHNET), CreatePropertyList(new CPelraVioAttributeValue(m_props_TSD_SI.DisplayLength)));
				}
				if (!IsGridValueVarying("DisplayWidth"))
				{
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_DN_ROHR), CreatePropertyList(new CPelraVioAttributeValue(m_props_TSD_SI.DisplayWidth)));
				}
				if (!IsGridValueVarying("Width"))
				{
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_DN_ROHRBEZ), CreatePropertyList(new CPelraVioAttributeValue(m_props_TSD_SI.Width.ToString())));
				}
			}
			if (m_props_TSD_SI.PipeType != Leitungsart.GBS_LEITUNGSART_UNBEKANNT)
			{
				int num3 = (int)m_props_TSD_SI.PipeType;
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_LEITUNGSART), CreatePropertyList(new CPelraVioAttributeValue(num3.ToString())));
			}
			// Unknown InsYesNo writes nothing. Otherwise DAEMM_VORH is written, and when
			// insulation is neither NEIN nor fixed and is EIGNE, the catalogue details follow.
			// NEIN or fixed insulation takes the else branch, writing empty strings and a 0.0
			// temperature to clear insulation data. Any other value that is not fixed writes
			// DAEMM_VORH alone.
			if (m_props_TSD_SI.InsYesNo != enumYesNo.ENUMYESNO_UNBEKANNT)
			{
				int num4 = (int)m_props_TSD_SI.InsYesNo;
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_DAEMM_VORH), CreatePropertyList(new CPelraVioAttributeValue(num4.ToString())));
				if (m_props_TSD_SI.InsYesNo != enumYesNo.ENUMYESNO_NEIN && !m_props_TSD_SI.InsFixed)
				{
					if (m_props_TSD_SI.InsYesNo == enumYesNo.ENUMYESNO_EIGNE)
					{
						_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_KATREI_DAEMM_KEY), CreatePropertyList(new CPelraVioAttributeValue(m_props_TSD_SI.InsCode)));
						int num5 = (m_props_TSD_SI.InsSeries ? 1 : 0);
						_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_KATREI_DAEMM_REIHE), CreatePropertyList(new CPelraVioAttributeValue(num5.ToString())));
						int num6 = (m_props_TSD_SI.InsDN ? 1 : 0);
						_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_KATREI_DAEMM_FEST), CreatePropertyList(new CPelraVioAttributeValue(num6.ToString())));
						if (!IsGridValueVarying("InsTemperature"))
						{
							_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_THETA_U), CreatePropertyList(new CPelraVioAttributeValue(m_props_TSD_SI.InsTemperature)));
						}
						if (m_props_TSD_SI.InsInstallation != Einbausituation.GBS_EINBAUSITUATION_UNBEKANNT)
						{
							int num7 = (int)m_props_TSD_SI.InsInstallation;
							_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_VERLEGEART), CreatePropertyList(new CPelraVioAttributeValue(num7.ToString())));
						}
						if (m_props_TSD_SI.InsRequirement != Anforderung.GBS_ANFORDERUNG_UNBEKANNT)
						{
							int num8 = (int)m_props_TSD_SI.InsRequirement;
							_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_ANFORDERUNG), CreatePropertyList(new CPelraVioAttributeValue(num8.ToString())));
						}
						if (m_props_TSD_SI.InsGuideline != Richtlinie.GBS_RICHTLINIE_UNBEKANNT)
						{
							int num9 = (int)m_props_TSD_SI.InsGuideline;
							_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_RICHTLINIE), CreatePropertyList(new CPelraVioAttributeValue(num9.ToString())));
						}
					}
				}
				else
				{
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_KATREI_DAEMM_KEY), CreatePropertyList(new CPelraVioAttributeValue("")));
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_KATREI_DAEMM_REIHE), CreatePropertyList(new CPelraVioAttributeValue("")));
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_KATREI_DAEMM_FEST), CreatePropertyList(new CPelraVioAttributeValue("")));
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_ANFORDERUNG), CreatePropertyList(new CPelraVioAttributeValue("")));
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_RICHTLINIE), CreatePropertyList(new CPelraVioAttributeValue("")));
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_THETA_U), CreatePropertyList(new CPelraVioAttributeValue(0.0)));
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_VERLEGEART), CreatePropertyList(new CPelraVioAttributeValue("")));
				}
			}
		}

		/// <summary>
		/// Rebuilds the map from m_props_ENT_SI like the TSD reader. The key group sits behind
		/// _varKeys, each other property behind its own varying check. Null strings are written as
		/// empty strings, and UNBEKANNT enum values are left out.
		/// </summary>
		private unsafe void ReadPropertiesENT_SI(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties)
		{
			_dicProperties.Clear();
			if (m_props_ENT_SI == null)
			{
				return;
			}
			if (!IsGridValueVarying("_varKeys"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_KATALOG), CreatePropertyList(new CPelraVioAttributeValue(m_props_ENT_SI.Catalog.ToString())));
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_KATREI_KEY), CreatePropertyList(new CPelraVioAttributeValue(m_props_ENT_SI.Code)));
				int num = (m_props_ENT_SI.DN ? 1 : 0);
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_KATREI_FEST), CreatePropertyList(new CPelraVioAttributeValue(num.ToString())));
			}
			if (!IsGridValueVarying("MinPressCold"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_DPMINFL_K), CreatePropertyList(new CPelraVioAttributeValue(m_props_ENT_SI.MinPressCold)));
			}
			if (!IsGridValueVarying("MinPressHot"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_DPMINFL_W), CreatePropertyList(new CPelraVioAttributeValue(m_props_ENT_SI.MinPressHot)));
			}
			if (!IsGridValueVarying("UseType"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_NUTZUNG), CreatePropertyList(new CPelraVioAttributeValue((m_props_ENT_SI.UseTypeCode != null) ? m_props_ENT_SI.UseTypeCode : "")));
				// PermCons and UtilUnit are written only when a use type code is set, and only
				// inside the UseType check, so a varying use type suppresses them too.
				if (!string.IsNullOrEmpty(m_props_ENT_SI.UseTypeCode))
				{
					if (m_props_ENT_SI.PermCons != enumYesNo.ENUMYESNO_UNBEKANNT)
					{
						int num2 = (int)m_props_ENT_SI.PermCons;
						_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_DAUER), CreatePropertyList(new CPelraVioAttributeValue(num2.ToString())));
					}
					if (m_props_ENT_SI.UtilUnit != enumYesNo.ENUMYESNO_UNBEKANNT)
					{
						int num3 = (int)m_props_ENT_SI.UtilUnit;
						_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_BERUECK_NE_EING), CreatePropertyList(new CPelraVioAttributeValue(num3.ToString())));
					}
				}
			}
			if (!IsGridValueVarying("FlowRateCold"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_VPUNKT_RK), CreatePropertyList(new CPelraVioAttributeValue(m_props_ENT_SI.FlowRateCold)));
			}
			if (!IsGridValueVarying("FlowRateHot"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_VPUNKT_RW), CreatePropertyList(new CPelraVioAttributeValue(m_props_ENT_SI.FlowRateHot)));
			}
			if (!IsGridValueVarying("GeoAlt"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_H_GEO), CreatePropertyList(new CPelraVioAttributeValue(m_props_ENT_SI.GeoAlt)));
			}
			if (!IsGridValueVarying("PosNum"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_POSITION), CreatePropertyList(new CPelraVioAttributeValue((m_props_ENT_SI.PosNum != null) ? m_props_ENT_SI.PosNum : "")));
			}
			if (!IsGridValueVarying("RoomDesc"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_RAUM_BEZ), CreatePropertyList(new CPelraVioAttributeValue((m_props_ENT_SI.RoomDesc != null) ? m_props_ENT_SI.RoomDesc.ToString() : "")));
			}
			if (!IsGridValueVarying("Comment"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_BEMERKUNG), CreatePropertyList(new CPelraVioAttributeValue((m_props_ENT_SI.Comment != null) ? m_props_ENT_SI.Comment : "")));
			}
			// These three enum values have no varying check and are written whenever they are not
			// UNBEKANNT.
			if (m_props_ENT_SI.Komfortklasse_6003 != Komfortklasse.GBS_KOMFORTKLASSE_UNBEKANNT)
			{
				int num4 = (int)m_props_ENT_SI.Komfortklasse_6003;
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_KLASSE_SOLL), CreatePropertyList(new CPelraVioAttributeValue(num4.ToString())));
			}
			if (m_props_ENT_SI.Ausstosszeit_6003 != Ausstosszeit.GBS_AUSSTOSSZEIT_UNBEKANNT)
			{
				int num5 = (int)m_props_ENT_SI.Ausstosszeit_6003;
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_DURCHFLUSS_BER), CreatePropertyList(new CPelraVioAttributeValue(num5.ToString())));
			}
			if (m_props_ENT_SI.EinzelEnt != enumYesNo.ENUMYESNO_UNBEKANNT)
			{
				int num6 = (int)m_props_ENT_SI.EinzelEnt;
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_EINZEL_ENT), CreatePropertyList(new CPelraVioAttributeValue(num6.ToString())));
			}
		}

		/// <summary>
		/// Rebuilds the map from m_props_VENT_SI: the key group behind _varKeys, then pressure, Kv,
		/// height, zeta, mixing temperature and text properties, each behind its own varying check.
		/// </summary>
		private unsafe void ReadPropertiesVENT_SI(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties)
		{
			_dicProperties.Clear();
			if (m_props_VENT_SI == null)
			{
				return;
			}
			if (!IsGridValueVarying("_varKeys"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_KATALOG), CreatePropertyList(new CPelraVioAttributeValue(m_props_VENT_SI.Catalog.ToString())));
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_KATREI_KEY), CreatePropertyList(new CPelraVioAttributeValue(m_props_VENT_SI.Code)));
				int num = (m_props_VENT_SI.Series ? 1 : 0);
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_KATREI_REIHE), CreatePropertyList(new CPelraVioAttributeValue(num.ToString())));
				int num2 = (m_props_VENT_SI.DN ? 1 : 0);
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_KATREI_FEST), CreatePropertyList(new CPelraVioAttributeValue(num2.ToString())));
			}
			if (!IsGridValueVarying("PressIn"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_DP_VOR), CreatePropertyList(new CPelraVioAttributeValue(m_props_VENT_SI.PressIn)));
			}
			if (!IsGridValueVarying("PressOut"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_DP_NACH), CreatePropertyList(new CPelraVioAttributeValue(m_props_VENT_SI.PressOut)));
			}
			if (!IsGridValueVarying("DevicePressLoss"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_DP_VENT), CreatePropertyList(new CPelraVioAttributeValue(m_props_VENT_SI.DevicePressLoss)));
			}
			// PressLossFrom has no varying check; it is written whenever it is not UNBEKANNT.
			if (m_props_VENT_SI.PressLossFrom != DruckverlustAus_Vent.GBS_DRUCKVERLUSTAUS_VENT_UNBEKANNT)
			{
				int num3 = (int)m_props_VENT_SI.PressLossFrom;
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_DP_ART), CreatePropertyList(new CPelraVioAttributeValue(num3.ToString())));
			}
			if (!IsGridValueVarying("AbsPressLoss"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_DP_ABS), CreatePropertyList(new CPelraVioAttributeValue(m_props_VENT_SI.AbsPressLoss)));
			}
			if (!IsGridValueVarying("Kv"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_KV), CreatePropertyList(new CPelraVioAttributeValue(m_props_VENT_SI.Kv)));
			}
			if (!IsGridValueVarying("Kvs"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_KVS), CreatePropertyList(new CPelraVioAttributeValue(m_props_VENT_SI.Kvs)));
			}
			if (!IsGridValueVarying("GeoAlt"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_H_GEO), CreatePropertyList(new CPelraVioAttributeValue(m_props_VENT_SI.GeoAlt)));
			}
			if (!IsGridValueVarying("Zeta"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_ZETA), CreatePropertyList(new CPelraVioAttributeValue(m_props_VENT_SI.Zeta)));
			}
			if (!IsGridValueVarying("Theta_misch"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_THETA), CreatePropertyList(new CPelraVioAttributeValue(m_props_VENT_SI.Theta_misch)));
			}
			if (!IsGridValueVarying("PosNum"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_POSITION), CreatePropertyList(new CPelraVioAttributeValue((m_props_VENT_SI.PosNum != null) ? m_props_VENT_SI.PosNum : "")));
			}
			if (!IsGridValueVarying("RoomDesc"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_RAUM_BEZ), CreatePropertyList(new CPelraVioAttributeValue((m_props_VENT_SI.RoomDesc != null) ? m_props_VENT_SI.RoomDesc.ToString() : "")));
			}
			if (!IsGridValueVarying("Comment"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_BEMERKUNG), CreatePropertyList(new CPelraVioAttributeValue((m_props_VENT_SI.Comment != null) ? m_props_VENT_SI.Comment : "")));
			}
		}

		/// <summary>
		/// Rebuilds the map from m_props_VERT_STROM_SI. Besides the key group and insulation, each
		/// flow value is written once under its general key. Depending on the operating mode
		/// Betrieb, it is written again under a mode-specific key.
		/// </summary>
		private unsafe void ReadPropertiesVERT_STROM_SI(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties)
		{
			_dicProperties.Clear();
			if (m_props_VERT_STROM_SI == null)
			{
				return;
			}
			if (!IsGridValueVarying("_varKeys"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_KATALOG), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Catalog.ToString())));
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_KATREI_KEY), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Code)));
				int num = (m_props_VERT_STROM_SI.Series ? 1 : 0);
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_KATREI_REIHE), CreatePropertyList(new CPelraVioAttributeValue(num.ToString())));
				int num2 = (m_props_VERT_STROM_SI.DN ? 1 : 0);
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_KATREI_FEST), CreatePropertyList(new CPelraVioAttributeValue(num2.ToString())));
				if (!IsGridValueVarying("DisplayWidth"))
				{
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_DN_STROM), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.DisplayWidth)));
				}
			}
			// NEIN writes empty strings for all six insulation entries, EIGNE writes the catalogue
			// details, and any other known value writes only DAEMM_VORH.
			if (m_props_VERT_STROM_SI.InsYesNo != enumYesNo.ENUMYESNO_UNBEKANNT)
			{
				int num3 = (int)m_props_VERT_STROM_SI.InsYesNo;
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_DAEMM_VORH), CreatePropertyList(new CPelraVioAttributeValue(num3.ToString())));
				if (m_props_VERT_STROM_SI.InsYesNo == enumYesNo.ENUMYESNO_NEIN)
				{
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_KATREI_DAEMM_KEY), CreatePropertyList(new CPelraVioAttributeValue("")));
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_KATREI_DAEMM_FEST), CreatePropertyList(new CPelraVioAttributeValue("")));
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_DAEMM_KATALOG), CreatePropertyList(new CPelraVioAttributeValue("")));
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_DAEMM_NAME), CreatePropertyList(new CPelraVioAttributeValue("")));
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_DAEMM_WIDTH), CreatePropertyList(new CPelraVioAttributeValue("")));
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_DAEMM_DICKE), CreatePropertyList(new CPelraVioAttributeValue("")));
				}
				else if (m_props_VERT_STROM_SI.InsYesNo == enumYesNo.ENUMYESNO_EIGNE)
				{
					CPelraVioAttributeValue value = ((m_props_VERT_STROM_SI.InsCode != null) ? new CPelraVioAttributeValue(m_props_VERT_STROM_SI.InsCode) : new CPelraVioAttributeValue(""));
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_KATREI_DAEMM_KEY), CreatePropertyList(value));
					int num4 = (m_props_VERT_STROM_SI.InsDN ? 1 : 0);
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_KATREI_DAEMM_FEST), CreatePropertyList(new CPelraVioAttributeValue(num4.ToString())));
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_DAEMM_KATALOG), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.InsCatalog.ToString())));
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_DAEMM_NAME), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.InsName.ToString())));
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_DAEMM_WIDTH), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.InsWidth.ToString())));
					NumberFormatInfo numberFormatDescriptor = new NumberFormatInfo();
					numberFormatDescriptor.NumberDecimalSeparator = ".";
					if (m_props_VERT_STROM_SI.InsWidth != null)
					{
						double num5 = 0.0;
						if (m_props_VERT_STROM_SI.InsWidth.Name != "")
						{
							num5 = System.Convert.ToDouble(m_props_VERT_STROM_SI.InsWidth.Name, numberFormatDescriptor);
						}
						_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_DAEMM_DICKE), CreatePropertyList(new CPelraVioAttributeValue((int)num5)));
					}
				}
			}
			if (!IsGridValueVarying("WidthDN"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_DN), CreatePropertyList(new CPelraVioAttributeValue((int)m_props_VERT_STROM_SI.WidthDN)));
			}
			if (!IsGridValueVarying("Width"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_DN_BEZ), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Width.name)));
			}
			// num6 holds the operating mode and stays 0 when Betrieb is varying, so each flow
			// value then also goes under its AUS key. Modes 0, 1 and 2 pick the AUS, ZIR or SPU
			// key; any other mode writes only the general key.
			int num6 = 0;
			if (!IsGridValueVarying("Betrieb"))
			{
				int num7 = (int)m_props_VERT_STROM_SI.Betrieb;
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_BETRIEB_EIN), CreatePropertyList(new CPelraVioAttributeValue(num7.ToString())));
				num6 = (int)m_props_VERT_STROM_SI.Betrieb;
			}
			if (!IsGridValueVarying("Vpunkt_austritt"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_VPUNKT_AUSTRITT), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Vpunkt_austritt)));
				switch (num6)
				{
				case 0:
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_VPUNKT_AUSTRITT_AUS), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Vpunkt_austritt)));
					break;
				case 1:
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_VPUNKT_AUSTRITT_ZIR), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Vpunkt_austritt)));
					break;
				case 2:
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_VPUNKT_AUSTRITT_SPU), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Vpunkt_austritt)));
					break;
				}
			}
			if (!IsGridValueVarying("Ant_ring"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_ANT_RING), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Ant_ring)));
				switch (num6)
				{
				case 0:
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_ANT_RING_AUS), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Ant_ring)));
					break;
				case 1:
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_ANT_RING_ZIR), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Ant_ring)));
					break;
				case 2:
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_ANT_RING_SPU), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Ant_ring)));
					break;
				}
			}
			if (!IsGridValueVarying("Dp_durchgang"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_DP_DURCHGANG), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Dp_durchgang)));
				switch (num6)
				{
				case 0:
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_DP_DURCHGANG_AUS), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Dp_durchgang)));
					break;
				case 1:
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_DP_DURCHGANG_ZIR), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Dp_durchgang)));
					break;
				case 2:
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_DP_DURCHGANG_SPU), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Dp_durchgang)));
					break;
				}
			}
			if (!IsGridValueVarying("Ring_anschluss"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_RING_ANSCHLUSS), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Ring_anschluss)));
			}
			if (!IsGridValueVarying("Vpunkt_durchgang"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_VPUNKT_DURCHGANG), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Vpunkt_durchgang)));
				switch (num6)
				{
				case 0:
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_VPUNKT_DURCHGANG_AUS), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Vpunkt_durchgang)));
					break;
				case 1:
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_VPUNKT_DURCHGANG_ZIR), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Vpunkt_durchgang)));
					break;
				case 2:
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_VPUNKT_DURCHGANG_SPU), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Vpunkt_durchgang)));
					break;
				}
			}
			if (!IsGridValueVarying("Ant_durchgang"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_ANT_DURCHGANG), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Ant_durchgang)));
				switch (num6)
				{
				case 0:
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_ANT_DURCHGANG_AUS), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Ant_durchgang)));
					break;
				case 1:
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_ANT_DURCHGANG_ZIR), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Ant_durchgang)));
					break;
				case 2:
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_ANT_DURCHGANG_SPU), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Ant_durchgang)));
					break;
				}
			}
			if (!IsGridValueVarying("Vpunkt_ring"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_VPUNKT_RING), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Vpunkt_ring)));
				switch (num6)
				{
				case 0:
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_VPUNKT_RING_AUS), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Vpunkt_ring)));
					break;
				case 1:
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_VPUNKT_RING_ZIR), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Vpunkt_ring)));
					break;
				case 2:
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_VPUNKT_RING_SPU), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Vpunkt_ring)));
					break;
				}
			}
			if (!IsGridValueVarying("Dp_ring"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_DP_RING), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Dp_ring)));
				switch (num6)
				{
				case 0:
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_DP_RING_AUS), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Dp_ring)));
					break;
				case 1:
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_DP_RING_ZIR), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Dp_ring)));
					break;
				case 2:
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_DP_RING_SPU), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Dp_ring)));
					break;
				}
			}
			if (!IsGridValueVarying("Reynold_ring"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_REYNOLD_RING), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Reynold_ring)));
				switch (num6)
				{
				case 0:
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_REYNOLD_RING_AUS), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Reynold_ring)));
					break;
				case 1:
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_REYNOLD_RING_ZIR), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Reynold_ring)));
					break;
				case 2:
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_REYNOLD_RING_SPU), CreatePropertyList(new CPelraVioAttributeValue(m_props_VERT_STROM_SI.Reynold_ring)));
					break;
				}
			}
			if (!IsGridValueVarying("Stromzustand"))
			{
				int num8 = (int)m_props_VERT_STROM_SI.Stromzustand;
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_STROMZUSTAND), CreatePropertyList(new CPelraVioAttributeValue(num8.ToString())));
				switch (num6)
				{
				case 0:
				{
					int num11 = (int)m_props_VERT_STROM_SI.Stromzustand;
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_STROMZUSTAND_AUS), CreatePropertyList(new CPelraVioAttributeValue(num11.ToString())));
					break;
				}
				case 1:
				{
					int num10 = (int)m_props_VERT_STROM_SI.Stromzustand;
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_STROMZUSTAND_ZIR), CreatePropertyList(new CPelraVioAttributeValue(num10.ToString())));
					break;
				}
				case 2:
				{
					int num9 = (int)m_props_VERT_STROM_SI.Stromzustand;
					_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_STROMZUSTAND_SPU), CreatePropertyList(new CPelraVioAttributeValue(num9.ToString())));
					break;
				}
				}
			}
			if (!IsGridValueVarying("PosNum"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_POSITION), CreatePropertyList(new CPelraVioAttributeValue((m_props_VERT_STROM_SI.PosNum != null) ? m_props_VERT_STROM_SI.PosNum : "")));
			}
			if (!IsGridValueVarying("RoomDesc"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_RAUM_BEZ), CreatePropertyList(new CPelraVioAttributeValue((m_props_VERT_STROM_SI.RoomDesc != null) ? m_props_VERT_STROM_SI.RoomDesc.ToString() : "")));
			}
			if (!IsGridValueVarying("Comment"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_BEMERKUNG), CreatePropertyList(new CPelraVioAttributeValue((m_props_VERT_STROM_SI.Comment != null) ? m_props_VERT_STROM_SI.Comment : "")));
			}
			if (!IsGridValueVarying("Name"))
			{
				// The name is read through the Name object's own Name property, with an empty
				// string when the object is null.
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_BEZ), CreatePropertyList(new CPelraVioAttributeValue((m_props_VERT_STROM_SI.Name != null) ? m_props_VERT_STROM_SI.Name.Name : "")));
			}
		}

		/// <summary>
		/// Rebuilds the map from m_props_FORM_SI: only the key group, the comment and the name are
		/// written.
		/// </summary>
		private unsafe void ReadPropertiesFORM_SI(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties)
		{
			_dicProperties.Clear();
			if (m_props_FORM_SI == null)
			{
				return;
			}
			if (!IsGridValueVarying("_varKeys"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_KATALOG), CreatePropertyList(new CPelraVioAttributeValue(m_props_FORM_SI.Catalog.ToString())));
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_KATREI_KEY), CreatePropertyList(new CPelraVioAttributeValue(m_props_FORM_SI.Code)));
				int num = (m_props_FORM_SI.DN ? 1 : 0);
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_KATREI_FEST), CreatePropertyList(new CPelraVioAttributeValue(num.ToString())));
			}
			if (!IsGridValueVarying("Comment"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_BEMERKUNG), CreatePropertyList(new CPelraVioAttributeValue((m_props_FORM_SI.Comment != null) ? m_props_FORM_SI.Comment : "")));
			}
			if (!IsGridValueVarying("Name"))
			{
				_dicProperties.Add(new string(Module1.PIT_SC_ATTRIBUTE_BEZ), CreatePropertyList(new CPelraVioAttributeValue((m_props_FORM_SI.Name != null) ? m_props_FORM_SI.Name.Name : "")));
			}
		}

		/// <summary>
		/// The TSD map is filled only while m_props_TSD_HI is set, through the handler lookup in
		/// __HI_GetPropertiesTSD.
		/// </summary>
		private void ReadPropertiesTSD_HI(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties)
		{
			_dicProperties.Clear();
			if (m_props_TSD_HI != null)
			{
				__HI_GetPropertiesTSD(_dicProperties, gbsPropertyType.PROP_TYPE_HI);
			}
		}

		/// <summary>
		/// Builds TSD bindings from the map and keeps them in m_props_TSD_HI. Returns null when
		/// conversion fails or the bindings are not OK, and then leaves the field unchanged.
		/// </summary>
		private gbsProperties CreatePropertiesTSD_HI(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties, bool _fCreateDefaultKeys)
		{
			gbsProperties gbsBindingTSD = __CreateGbsBindingTSD(_dicProperties);
			if (gbsBindingTSD != null)
			{
				m_props_TSD_HI = gbsBindingTSD as gbsPropertiesTSD;
				return gbsBindingTSD;
			}
			return null;
		}

		/// <summary>
		/// Fills the VENT map from the handler whose bindings are the grid's PropertiesHI, through
		/// that handler's Xdata properties; it does not test m_props_VENT_HI. A missing grid,
		/// handler or Xdata set, or a failed conversion, leaves the map empty.
		/// </summary>
		private void ReadPropertiesVENT_HI(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties)
		{
			_dicProperties.Clear();
			gbsPropertyGrid gbsGrid = m_gbsGrid;
			if (gbsGrid != null)
			{
				PaletteDataLogicBase dataLogic = __FindByGbsBindings(m_gbsGrid.PropertiesHI);
				if (dataLogic != null && dataLogic is VentDataHandler ventHandler)
				{
					XdataProperties xdProps = null;
					if (ventHandler.GetXdataProperties(ref xdProps))
					{
						IDictionary<string, List<CPelraVioAttributeValue>> dicProperties = _dicProperties;
						if (!XdataConverter.Convert(ref dicProperties, xdProps))
						{
							_dicProperties.Clear();
						}
					}
				}
			}
		}

		/// <summary>
		/// Same as CreatePropertiesTSD_HI for VENT bindings, stored in m_props_VENT_HI.
		/// </summary>
		private gbsProperties CreatePropertiesVENT_HI(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties, bool _fCreateDefaultKeys)
		{
			gbsProperties gbsBindingVENT = __CreateGbsBindingVENT(_dicProperties);
			if (gbsBindingVENT != null)
			{
				m_props_VENT_HI = gbsBindingVENT as gbsPropertiesVENT;
				return gbsBindingVENT;
			}
			return null;
		}

		/// <summary>
		/// Does not clear the map itself, and the helper clears it only on a failed conversion, so
		/// it relies on GetProperties passing a new dictionary.
		/// </summary>
		private void ReadPropertiesVERB_VENT_HI(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties)
		{
			__HI_GetPropertiesVERB_VENT(_dicProperties, gbsPropertyType.PROP_TYPE_HI);
		}

		private gbsProperties CreatePropertiesVERB_VENT_HI(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties, bool _fCreateDefaultKeys)
		{
			return null;
		}

		/// <summary>
		/// Filled only while m_props_PUM_HI is set.
		/// </summary>
		private void ReadPropertiesPUM_HI(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties)
		{
			_dicProperties.Clear();
			if (m_props_PUM_HI != null)
			{
				__HI_GetPropertiesPUM(_dicProperties, gbsPropertyType.PROP_TYPE_HI);
			}
		}

		private gbsProperties CreatePropertiesPUM_HI(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties, bool _fCreateDefaultKeys)
		{
			return null;
		}

		/// <summary>
		/// Like the VERB_VENT reader, this relies on the caller passing an empty map.
		/// </summary>
		private void ReadPropertiesVERT_VERTEIL_HI(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties)
		{
			__HI_GetPropertiesVERT_VERTEIL(_dicProperties, gbsPropertyType.PROP_TYPE_HI);
		}

		private gbsProperties CreatePropertiesVERT_VERTEIL_HI(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties, bool _fCreateDefaultKeys)
		{
			return null;
		}

		/// <summary>
		/// Like the VERB_VENT reader, this relies on the caller passing an empty map.
		/// </summary>
		private void ReadPropertiesSONST_MISCH_HI(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties)
		{
			__HI_GetPropertiesSONST_MISCH(_dicProperties, gbsPropertyType.PROP_TYPE_HI);
		}

		private gbsProperties CreatePropertiesSONST_MISCH_HI(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties, bool _fCreateDefaultKeys)
		{
			return null;
		}

		/// <summary>
		/// Reports an edit of a grid item. When the grid belongs to a data handler, the full
		/// attribute name goes to its OnDataChanged. Otherwise, including for an unregistered null
		/// grid, the edit clears the matching varying entry. Name, Catalog and Width map to
		/// _varKeys, InsName, InsCatalog and InsWidth to _varInsKeys, and any other name to itself.
		/// For example, editing Catalog while _varKeys is true sets it to false, so the next SI
		/// read writes the key group. The callback fires even for a null item.
		/// </summary>
		private void RaisePropertyValueChangedCallback(GridItem _gridItem, PropertyGrid _pgSender)
		{
			if (_gridItem != null && _gridItem.PropertyDescriptor != null)
			{
				string text = FormTools.MakeFullAttrName(_gridItem);
				Debug.Print(">>> {0}", text);
				PaletteDataLogicBase dataLogic = __FindByPropertyGrid(_pgSender);
				if (dataLogic != null)
				{
					dataLogic.OnDataChanged(text);
				}
				else
				{
					string key = _gridItem.PropertyDescriptor.Name;
					if (_gridItem.PropertyDescriptor.Name == "Name" || _gridItem.PropertyDescriptor.Name == "Catalog" || _gridItem.PropertyDescriptor.Name == "Width")
					{
						key = "_varKeys";
					}
					else if (_gridItem.PropertyDescriptor.Name == "InsName" || _gridItem.PropertyDescriptor.Name == "InsCatalog" || _gridItem.PropertyDescriptor.Name == "InsWidth")
					{
						key = "_varInsKeys";
					}
					if (IsGridValueVarying(key))
					{
						m_dicVarying[key] = false;
					}
				}
			}
			if (m_PropertyValueChangedCallback != null)
			{
				m_PropertyValueChangedCallback();
			}
		}

		private void PropertyChangedEventHandler(object s, PropertyChangedEventArgs e)
		{
		}

		/// <summary>
		/// Reports the item being left when the selection moves, ignoring events from error pages.
		/// The old item's value text is compared with the text recorded when it was selected. If
		/// they differ, the old item is reported, or the new one if there is no old item. For
		/// example, Kv is recorded as "1.5", the user types 2 and selects another row, and "2"
		/// differs, so Kv is reported. The new item's text then becomes the baseline, empty when it
		/// has no value.
		/// </summary>
		private void SelectedGridItemChangedEventHandler(object s, SelectedGridItemChangedEventArgs e)
		{
			if (m_fIsSelectedGridItemChanged)
			{
				return;
			}
			m_fIsSelectedGridItemChanged = true;
			if (FindRegisteredErrorPage(s) == null)
			{
				PropertyGrid propertyGrid = FindRegisteredPropertyGrid(s);
				string text = "";
				if (e.OldSelection != null && e.OldSelection.Value != null)
				{
					text = e.OldSelection.Value.ToString();
				}
				if (text != m_smLastGridItemValue[propertyGrid])
				{
					if (e.OldSelection != null)
					{
						RaisePropertyValueChangedCallback(e.OldSelection, propertyGrid);
					}
					else if (e.NewSelection != null)
					{
						RaisePropertyValueChangedCallback(e.NewSelection, propertyGrid);
					}
					else
					{
						RaisePropertyValueChangedCallback(null, propertyGrid);
					}
				}
				m_smLastGridItemValue[propertyGrid] = string.Empty;
				if (e.NewSelection != null && e.NewSelection.Value != null)
				{
					m_smLastGridItemValue[propertyGrid] = e.NewSelection.Value.ToString();
				}
			}
			m_fIsSelectedGridItemChanged = false;
		}

		/// <summary>
		/// Handles focus leaving any control inside a grid. It reads the primary grid's selected
		/// item, not the sender's. It reports that item when its label contains Katalog or when its
		/// value text differs from the baseline recorded for the sender's grid, then stores the
		/// current text as the new baseline.
		/// </summary>
		private void LostFocusEventHandler(object s, EventArgs e)
		{
			if (m_fIsSelectedGridItemChanged)
			{
				return;
			}
			m_fIsSelectedGridItemChanged = true;
			if (FindRegisteredErrorPage(s) == null)
			{
				PropertyGrid propertyGrid = FindRegisteredPropertyGrid(s);
				if (m_propertyGrid.SelectedGridItem != null)
				{
					string text = "";
					if (m_propertyGrid.SelectedGridItem != null && m_propertyGrid.SelectedGridItem.Value != null)
					{
						text = m_propertyGrid.SelectedGridItem.Value.ToString();
					}
					if (m_propertyGrid.SelectedGridItem.Label.Contains("Katalog"))
					{
						RaisePropertyValueChangedCallback(m_propertyGrid.SelectedGridItem, propertyGrid);
					}
					else if (text != m_smLastGridItemValue[propertyGrid])
					{
						RaisePropertyValueChangedCallback(m_propertyGrid.SelectedGridItem, propertyGrid);
					}
					m_smLastGridItemValue[propertyGrid] = text;
				}
			}
			m_fIsSelectedGridItemChanged = false;
		}

		/// <summary>
		/// Replaces any earlier callback; passing null stops notifications.
		/// </summary>
		public void RegisterPropertiesChangedCallback(PropertyValueChangedCallback _propertyValueChangedCallback)
		{
			m_PropertyValueChangedCallback = _propertyValueChangedCallback;
		}

		/// <summary>
		/// Refreshes the first grid bound to gbsProperties of the given page type and returns true
		/// at once, so later grids of that type are not refreshed; false means none matched.
		/// </summary>
		public bool RefreshAllGridItems(gbsPropertyType _gbsPageType)
		{
			List<PropertyGrid> list = new List<PropertyGrid>();
			FormTools.CollectPropertyGrids(m_gbsGrid, list);
			foreach (PropertyGrid item in list)
			{
				if (item != null && item.SelectedObject != null && item.SelectedObject is gbsProperties gbsProperties && gbsProperties.Type == _gbsPageType)
				{
					item.Refresh();
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Rebinds the control to a new set of attribute maps. The guard is held throughout so
		/// rebinding fires no change reports, and the grid and all property fields are cleared
		/// first. SI data are shown only when exactly one SI map is non-empty, and HI data only
		/// when exactly one handler was created; with neither, the control stays cleared.
		/// Exceptions are caught and printed, and the finally block releases the guard.
		/// </summary>
		public void SetProperties(SPITPropertyMaps _propertyMaps, bool _fCreateDefaultKeys)
		{
			string mapsInfo = SPITPropertyMaps.MakeMapsInfoText(_propertyMaps);
			Debug.Print("Start: CPelraVioPaletteTab::SetProperties({0})", mapsInfo);
			try
			{
				m_fIsSelectedGridItemChanged = true;
				ClearProperties();
				int iSiMaps = 0;
				if (_propertyMaps.m_mapPropertiesTSD_SI != null && _propertyMaps.m_mapPropertiesTSD_SI.Count > 0)
				{
					iSiMaps++;
				}
				if (_propertyMaps.m_mapPropertiesENT_SI != null && _propertyMaps.m_mapPropertiesENT_SI.Count > 0)
				{
					iSiMaps++;
				}
				if (_propertyMaps.m_mapPropertiesVENT_SI != null && _propertyMaps.m_mapPropertiesVENT_SI.Count > 0)
				{
					iSiMaps++;
				}
				if (_propertyMaps.m_mapPropertiesVERT_STROM_SI != null && _propertyMaps.m_mapPropertiesVERT_STROM_SI.Count > 0)
				{
					iSiMaps++;
				}
				if (_propertyMaps.m_mapPropertiesFORM_SI != null && _propertyMaps.m_mapPropertiesFORM_SI.Count > 0)
				{
					iSiMaps++;
				}
				// Example: TSD_SI and VENT_SI both non-empty give iSiMaps 2, so no SI page is
				// built; if the HI maps yield one handler, only the HI page is shown.
				bool fSingleSi = iSiMaps == 1;
				bool fSingleHi = __InitDataWrapper(_propertyMaps) == 1;
				if (!fSingleSi && !fSingleHi)
				{
					Debug.Print("End: CPelraVioPaletteTab::SetProperties() - no data");
					m_fIsSelectedGridItemChanged = false;
					return;
				}
				gbsProperties siBindings = null;
				gbsProperties hiBindings = null;
				if (fSingleSi)
				{
					// With a single SI map the chain only finds which one it is, checking TSD,
					// ENT, VENT, VERT_STROM and FORM in that order.
					if (_propertyMaps.m_mapPropertiesTSD_SI != null && _propertyMaps.m_mapPropertiesTSD_SI.Count > 0)
					{
						siBindings = CreatePropertiesTSD_SI(_propertyMaps.m_mapPropertiesTSD_SI, _fCreateDefaultKeys);
					}
					else if (_propertyMaps.m_mapPropertiesENT_SI != null && _propertyMaps.m_mapPropertiesENT_SI.Count > 0)
					{
						siBindings = CreatePropertiesENT_SI(_propertyMaps.m_mapPropertiesENT_SI, _fCreateDefaultKeys);
					}
					else if (_propertyMaps.m_mapPropertiesVENT_SI != null && _propertyMaps.m_mapPropertiesVENT_SI.Count > 0)
					{
						siBindings = CreatePropertiesVENT_SI(_propertyMaps.m_mapPropertiesVENT_SI, _fCreateDefaultKeys);
					}
					else if (_propertyMaps.m_mapPropertiesVERT_STROM_SI != null && _propertyMaps.m_mapPropertiesVERT_STROM_SI.Count > 0)
					{
						siBindings = CreatePropertiesVERT_STROM_SI(_propertyMaps.m_mapPropertiesVERT_STROM_SI, _fCreateDefaultKeys);
					}
					else if (_propertyMaps.m_mapPropertiesFORM_SI != null && _propertyMaps.m_mapPropertiesFORM_SI.Count > 0)
					{
						siBindings = CreatePropertiesFORM_SI(_propertyMaps.m_mapPropertiesFORM_SI, _fCreateDefaultKeys);
					}
				}
				if (fSingleHi)
				{
					// The only handler's bindings are stored in the HI field of its kind, so the
					// HI readers that test those fields find data.
					PaletteDataLogicBase dataLogic = m_lstDatWrapper[0];
					if (dataLogic != null)
					{
						hiBindings = dataLogic.GbsBindings;
						if (dataLogic is VentDataHandler)
						{
							m_props_VENT_HI = hiBindings as gbsPropertiesVENT;
						}
						else if (dataLogic is TsdBinding)
						{
							m_props_TSD_HI = hiBindings as gbsPropertiesTSD;
						}
						else if (dataLogic is VerbVentBinding)
						{
							m_props_VERB_VENT_HI = hiBindings as gbsPropertiesVERB_VENT;
						}
						else if (dataLogic is PumExDataHandler)
						{
							m_props_PUM_HI = hiBindings as gbsPropertiesPUM_HI_EX;
						}
						else if (dataLogic is VertVerteilBinding)
						{
							m_props_VERT_VERTEIL_HI = hiBindings as gbsPropertiesVERT_VERTEIL;
						}
						else if (dataLogic is MiscExBinding)
						{
							m_props_SONST_MISCH_HI = hiBindings as gbsPropertiesSONST_MISCH;
						}
					}
				}
				List<gbsProperties> lstBindings = new List<gbsProperties>();
				if (siBindings != null)
				{
					lstBindings.Add(siBindings);
				}
				// Only HI bindings go through __ReplaceBindingsOnError and may become an error
				// page; SI bindings are passed as they are, and __PrivateSetPageBindings drops
				// them if they are not OK.
				if (hiBindings != null)
				{
					lstBindings.Add(__ReplaceBindingsOnError(hiBindings));
				}
				if (lstBindings.Count == 0)
				{
					Debug.Print("End: CPelraVioPaletteTab::SetProperties() - no tab-bindings");
					m_fIsSelectedGridItemChanged = false;
					return;
				}
				// After binding, the guard is released and the primary grid's current value text
				// becomes its baseline, so the first lost-focus event reports nothing unless the
				// value changed.
				__PrivateSetPageBindings(lstBindings);
				m_fIsSelectedGridItemChanged = false;
				m_smLastGridItemValue[m_propertyGrid] = m_propertyGrid.SelectedGridItem.Value.ToString();
			}
			catch (Exception ex)
			{
				Debug.Print(string.Format("CPelraVioPaletteTab::SetProperties() - {0}", ex.Message));
			}
			finally
			{
				m_fIsSelectedGridItemChanged = false;
			}
			Debug.Print("End: CPelraVioPaletteTab::SetProperties() - success");
		}

		/// <summary>
		/// Replaces all thirteen maps with new dictionaries and refills eleven of them from the
		/// bound objects; ENT_HI and FORM_HI are always returned empty. Maps of kinds not currently
		/// bound stay empty, because each reader clears its map or returns early when its source is
		/// missing.
		/// </summary>
		public void GetProperties(SPITPropertyMaps _propertyMaps)
		{
			_propertyMaps.m_mapPropertiesTSD_SI = new Dictionary<string, List<CPelraVioAttributeValue>>();
			_propertyMaps.m_mapPropertiesENT_SI = new Dictionary<string, List<CPelraVioAttributeValue>>();
			_propertyMaps.m_mapPropertiesVENT_SI = new Dictionary<string, List<CPelraVioAttributeValue>>();
			_propertyMaps.m_mapPropertiesVERT_STROM_SI = new Dictionary<string, List<CPelraVioAttributeValue>>();
			_propertyMaps.m_mapPropertiesFORM_SI = new Dictionary<string, List<CPelraVioAttributeValue>>();
			_propertyMaps.m_mapPropertiesTSD_HI = new Dictionary<string, List<CPelraVioAttributeValue>>();
			_propertyMaps.m_mapPropertiesVENT_HI = new Dictionary<string, List<CPelraVioAttributeValue>>();
			_propertyMaps.m_mapPropertiesVERB_VENT_HI = new Dictionary<string, List<CPelraVioAttributeValue>>();
			_propertyMaps.m_mapPropertiesPUM_HI = new Dictionary<string, List<CPelraVioAttributeValue>>();
			_propertyMaps.m_mapPropertiesVERT_VERTEIL_HI = new Dictionary<string, List<CPelraVioAttributeValue>>();
			_propertyMaps.m_mapPropertiesSONST_MISCH_HI = new Dictionary<string, List<CPelraVioAttributeValue>>();
			_propertyMaps.m_mapPropertiesENT_HI = new Dictionary<string, List<CPelraVioAttributeValue>>();
			_propertyMaps.m_mapPropertiesFORM_HI = new Dictionary<string, List<CPelraVioAttributeValue>>();
			ReadPropertiesTSD_SI(_propertyMaps.m_mapPropertiesTSD_SI);
			ReadPropertiesENT_SI(_propertyMaps.m_mapPropertiesENT_SI);
			ReadPropertiesVENT_SI(_propertyMaps.m_mapPropertiesVENT_SI);
			ReadPropertiesVERT_STROM_SI(_propertyMaps.m_mapPropertiesVERT_STROM_SI);
			ReadPropertiesFORM_SI(_propertyMaps.m_mapPropertiesFORM_SI);
			ReadPropertiesTSD_HI(_propertyMaps.m_mapPropertiesTSD_HI);
			ReadPropertiesVENT_HI(_propertyMaps.m_mapPropertiesVENT_HI);
			ReadPropertiesVERB_VENT_HI(_propertyMaps.m_mapPropertiesVERB_VENT_HI);
			ReadPropertiesPUM_HI(_propertyMaps.m_mapPropertiesPUM_HI);
			ReadPropertiesVERT_VERTEIL_HI(_propertyMaps.m_mapPropertiesVERT_VERTEIL_HI);
			ReadPropertiesSONST_MISCH_HI(_propertyMaps.m_mapPropertiesSONST_MISCH_HI);
		}

		/// <summary>
		/// Resets each grid to show a new plain object, non-primary grids first and the primary
		/// grid last, then drops all SI and HI property fields and the varying entries. The handler
		/// list, the grid-to-handler map and the error page set are left as they are; SetProperties
		/// rebuilds them.
		/// </summary>
		public void ClearProperties()
		{
			PropertyGrid propertyGridHI = Module1.FindPropertyGridField(m_gbsGrid, "propertyGridHI");
			PropertyGrid propertyGridTW = Module1.FindPropertyGridField(m_gbsGrid, "propertyGridTW");
			GbsPropertyGridFlagsByName namedGridFlags = new GbsPropertyGridFlagsByName(new PropertyGrid[2]
			{
				propertyGridHI,
				propertyGridTW
			});
			List<PropertyGrid> list = new List<PropertyGrid>();
			FormTools.CollectPropertyGrids(m_gbsGrid, list);
			GbsPropertyGridFlagsByName allGridFlags = new GbsPropertyGridFlagsByName((IList<PropertyGrid>)list);
			foreach (PropertyGrid item in list)
			{
				if (item != null && !object.ReferenceEquals(m_propertyGrid, item))
				{
					Array.Clear(item.SelectedObjects, 0, item.SelectedObjects.Length);
					item.SelectedObject = new object();
				}
			}
			if (m_propertyGrid != null)
			{
				Array.Clear(m_propertyGrid.SelectedObjects, 0, m_propertyGrid.SelectedObjects.Length);
				m_propertyGrid.SelectedObject = new object();
			}
			if (namedGridFlags.Flags() != 0)
			{
				allGridFlags.Flags();
				namedGridFlags.Flags();
			}
			m_props_TSD_SI = null;
			m_props_ENT_SI = null;
			m_props_VENT_SI = null;
			m_props_VERT_STROM_SI = null;
			m_props_FORM_SI = null;
			m_props_TSD_HI = null;
			m_props_VENT_HI = null;
			m_props_VERB_VENT_HI = null;
			m_props_PUM_HI = null;
			m_props_VERT_VERTEIL_HI = null;
			m_props_SONST_MISCH_HI = null;
			m_dicVarying.Clear();
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			SizeF sizeF = new SizeF(8f, 16f);
			base.AutoScaleDimensions = sizeF;
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Name = "CPelraVioPaletteTab";
			ResumeLayout(false);
		}

		/// <summary>
		/// The attribute opts this method into handling corrupted-state exceptions. The try/finally
		/// makes base.Dispose(true) run even if releasing components throws; on the finalizer path
		/// only the base class is disposed.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					_PrivateDispose();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		/// <summary>
		/// Converts the VENT map to Xdata properties and creates a VentDataHandler owned by this
		/// control. The handler is kept only when it accepts the properties and exposes
		/// gbsPropertiesVENT bindings. Returns the new handler count. A null or empty map, a failed
		/// conversion or a rejected handler returns 0, as does an exception, which is printed and
		/// not rethrown.
		/// </summary>
		private int CreateDataWrapperVENT_HI(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties)
		{
			if (_dicProperties != null && _dicProperties.Count > 0)
			{
				try
				{
					XdataProperties props = new XdataProperties();
					if (XdataConverter.Convert(ref props, _dicProperties))
					{
						VentDataHandler dataHandler = new VentDataHandler(this);
						if (dataHandler.SetXdataProperties(props) && dataHandler.GbsBindings is gbsPropertiesVENT)
						{
							m_lstDatWrapper.Add(dataHandler);
							return m_lstDatWrapper.Count;
						}
					}
				}
				catch (Exception ex)
				{
					object[] obj = new object[1] { ex.Message };
					Debug.Print("CreateDataWrapperIf: {0}", obj);
				}
			}
			return 0;
		}

		/// <summary>
		/// Same scheme for TSD maps, requiring gbsPropertiesTSD bindings from a TsdBinding.
		/// </summary>
		private int CreateDataWrapperTSD_HI(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties)
		{
			if (_dicProperties != null && _dicProperties.Count > 0)
			{
				try
				{
					XdataProperties props = new XdataProperties();
					if (XdataConverter.Convert(ref props, _dicProperties))
					{
						TsdBinding dataHandler = new TsdBinding(this);
						if (dataHandler.SetXdataProperties(props) && dataHandler.GbsBindings is gbsPropertiesTSD)
						{
							m_lstDatWrapper.Add(dataHandler);
							return m_lstDatWrapper.Count;
						}
					}
				}
				catch (Exception ex)
				{
					object[] obj = new object[1] { ex.Message };
					Debug.Print("CreateDataWrapperIf: {0}", obj);
				}
			}
			return 0;
		}

		/// <summary>
		/// Same scheme for VERB_VENT maps, requiring gbsPropertiesVERB_VENT bindings from a
		/// VerbVentBinding.
		/// </summary>
		private int CreateDataWrapperVERB_VENT_HI(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties)
		{
			if (_dicProperties != null && _dicProperties.Count > 0)
			{
				try
				{
					XdataProperties props = new XdataProperties();
					if (XdataConverter.Convert(ref props, _dicProperties))
					{
						VerbVentBinding dataHandler = new VerbVentBinding(this);
						if (dataHandler.SetXdataProperties(props) && dataHandler.GbsBindings is gbsPropertiesVERB_VENT)
						{
							m_lstDatWrapper.Add(dataHandler);
							return m_lstDatWrapper.Count;
						}
					}
				}
				catch (Exception ex)
				{
					object[] obj = new object[1] { ex.Message };
					Debug.Print("CreateDataWrapperIf: {0}", obj);
				}
			}
			return 0;
		}

		/// <summary>
		/// Same scheme for PUM maps; the PumExDataHandler's bindings must be gbsPropertiesPUM_HI.
		/// </summary>
		private int CreateDataWrapperPUM_HI(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties)
		{
			if (_dicProperties != null && _dicProperties.Count > 0)
			{
				try
				{
					XdataProperties props = new XdataProperties();
					if (XdataConverter.Convert(ref props, _dicProperties))
					{
						PumExDataHandler dataHandler = new PumExDataHandler(this);
						if (dataHandler.SetXdataProperties(props) && dataHandler.GbsBindings is gbsPropertiesPUM_HI)
						{
							m_lstDatWrapper.Add(dataHandler);
							return m_lstDatWrapper.Count;
						}
					}
				}
				catch (Exception ex)
				{
					object[] obj = new object[1] { ex.Message };
					Debug.Print("CreateDataWrapperIf: {0}", obj);
				}
			}
			return 0;
		}

		/// <summary>
		/// Same scheme for VERT_VERTEIL maps, requiring gbsPropertiesVERT_VERTEIL bindings from a
		/// VertVerteilBinding.
		/// </summary>
		private int CreateDataWrapperVERT_VERTEIL_HI(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties)
		{
			if (_dicProperties != null && _dicProperties.Count > 0)
			{
				try
				{
					XdataProperties props = new XdataProperties();
					if (XdataConverter.Convert(ref props, _dicProperties))
					{
						VertVerteilBinding dataHandler = new VertVerteilBinding(this);
						if (dataHandler.SetXdataProperties(props) && dataHandler.GbsBindings is gbsPropertiesVERT_VERTEIL)
						{
							m_lstDatWrapper.Add(dataHandler);
							return m_lstDatWrapper.Count;
						}
					}
				}
				catch (Exception ex)
				{
					object[] obj = new object[1] { ex.Message };
					Debug.Print("CreateDataWrapperIf: {0}", obj);
				}
			}
			return 0;
		}

		/// <summary>
		/// Same scheme for SONST_MISCH maps; the MiscExBinding's bindings must be
		/// gbsPropertiesSONST_MISCH_EX.
		/// </summary>
		private int CreateDataWrapperSONST_MISCH_HI(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties)
		{
			if (_dicProperties != null && _dicProperties.Count > 0)
			{
				try
				{
					XdataProperties props = new XdataProperties();
					if (XdataConverter.Convert(ref props, _dicProperties))
					{
						MiscExBinding dataHandler = new MiscExBinding(this);
						if (dataHandler.SetXdataProperties(props) && dataHandler.GbsBindings is gbsPropertiesSONST_MISCH_EX)
						{
							m_lstDatWrapper.Add(dataHandler);
							return m_lstDatWrapper.Count;
						}
					}
				}
				catch (Exception ex)
				{
					object[] obj = new object[1] { ex.Message };
					Debug.Print("CreateDataWrapperIf: {0}", obj);
				}
			}
			return 0;
		}

		/// <summary>
		/// Fills the map from the PUM handler's Xdata properties. The page type picks PropertiesHI
		/// or PropertiesTW only to check that bindings exist, and any other type returns false. The
		/// handler is then looked up by the grid's PropertiesHI bindings and must be a
		/// PumExDataHandler. A failed conversion clears the map; every other failure returns false
		/// without touching it.
		/// </summary>
		private bool __HI_GetPropertiesPUM(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties, gbsPropertyType _kPageType)
		{
			gbsPropertyGrid gbsGrid = m_gbsGrid;
			if (object.ReferenceEquals(gbsGrid, null))
			{
				return false;
			}
			object obj = ((_kPageType == gbsPropertyType.PROP_TYPE_HI) ? (object)gbsGrid.PropertiesHI : ((_kPageType == gbsPropertyType.PROP_TYPE_TW) ? (object)gbsGrid.PropertiesTW : null));
			if (obj == null)
			{
				return false;
			}
			PaletteDataLogicBase dataLogic = __FindByGbsBindings(m_gbsGrid.PropertiesHI);
			if (dataLogic == null)
			{
				return false;
			}
			if (!(dataLogic is PumExDataHandler dataHandler))
			{
				return false;
			}
			XdataProperties props = null;
			if (!dataHandler.GetXdataProperties(ref props))
			{
				return false;
			}
			IDictionary<string, List<CPelraVioAttributeValue>> dicProperties = _dicProperties;
			if (!XdataConverter.Convert(ref dicProperties, props))
			{
				_dicProperties.Clear();
				return false;
			}
			return true;
		}

		/// <summary>
		/// Same lookup and conversion, for a TsdBinding handler.
		/// </summary>
		private bool __HI_GetPropertiesTSD(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties, gbsPropertyType _kPageType)
		{
			gbsPropertyGrid gbsGrid = m_gbsGrid;
			if (object.ReferenceEquals(gbsGrid, null))
			{
				return false;
			}
			object obj = ((_kPageType == gbsPropertyType.PROP_TYPE_HI) ? (object)gbsGrid.PropertiesHI : ((_kPageType == gbsPropertyType.PROP_TYPE_TW) ? (object)gbsGrid.PropertiesTW : null));
			if (obj == null)
			{
				return false;
			}
			PaletteDataLogicBase dataLogic = __FindByGbsBindings(m_gbsGrid.PropertiesHI);
			if (dataLogic == null)
			{
				return false;
			}
			if (!(dataLogic is TsdBinding dataHandler))
			{
				return false;
			}
			XdataProperties props = null;
			if (!dataHandler.GetXdataProperties(ref props))
			{
				return false;
			}
			IDictionary<string, List<CPelraVioAttributeValue>> dicProperties = _dicProperties;
			if (!XdataConverter.Convert(ref dicProperties, props))
			{
				_dicProperties.Clear();
				return false;
			}
			return true;
		}

		/// <summary>
		/// Same lookup and conversion, for a MiscExBinding handler.
		/// </summary>
		private bool __HI_GetPropertiesSONST_MISCH(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties, gbsPropertyType _kPageType)
		{
			gbsPropertyGrid gbsGrid = m_gbsGrid;
			if (object.ReferenceEquals(gbsGrid, null))
			{
				return false;
			}
			object obj = ((_kPageType == gbsPropertyType.PROP_TYPE_HI) ? (object)gbsGrid.PropertiesHI : ((_kPageType == gbsPropertyType.PROP_TYPE_TW) ? (object)gbsGrid.PropertiesTW : null));
			if (obj == null)
			{
				return false;
			}
			PaletteDataLogicBase dataLogic = __FindByGbsBindings(m_gbsGrid.PropertiesHI);
			if (dataLogic == null)
			{
				return false;
			}
			if (!(dataLogic is MiscExBinding dataHandler))
			{
				return false;
			}
			XdataProperties props = null;
			if (!dataHandler.GetXdataProperties(ref props))
			{
				return false;
			}
			IDictionary<string, List<CPelraVioAttributeValue>> dicProperties = _dicProperties;
			if (!XdataConverter.Convert(ref dicProperties, props))
			{
				_dicProperties.Clear();
				return false;
			}
			return true;
		}

		/// <summary>
		/// Same lookup and conversion, for a VertVerteilBinding handler.
		/// </summary>
		private bool __HI_GetPropertiesVERT_VERTEIL(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties, gbsPropertyType _kPageType)
		{
			gbsPropertyGrid gbsGrid = m_gbsGrid;
			if (object.ReferenceEquals(gbsGrid, null))
			{
				return false;
			}
			object obj = ((_kPageType == gbsPropertyType.PROP_TYPE_HI) ? (object)gbsGrid.PropertiesHI : ((_kPageType == gbsPropertyType.PROP_TYPE_TW) ? (object)gbsGrid.PropertiesTW : null));
			if (obj == null)
			{
				return false;
			}
			PaletteDataLogicBase dataLogic = __FindByGbsBindings(m_gbsGrid.PropertiesHI);
			if (dataLogic == null)
			{
				return false;
			}
			if (!(dataLogic is VertVerteilBinding dataHandler))
			{
				return false;
			}
			XdataProperties props = null;
			if (!dataHandler.GetXdataProperties(ref props))
			{
				return false;
			}
			IDictionary<string, List<CPelraVioAttributeValue>> dicProperties = _dicProperties;
			if (!XdataConverter.Convert(ref dicProperties, props))
			{
				_dicProperties.Clear();
				return false;
			}
			return true;
		}

		/// <summary>
		/// Same lookup and conversion, for a VerbVentBinding handler.
		/// </summary>
		private bool __HI_GetPropertiesVERB_VENT(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties, gbsPropertyType _kPageType)
		{
			gbsPropertyGrid gbsGrid = m_gbsGrid;
			if (object.ReferenceEquals(gbsGrid, null))
			{
				return false;
			}
			object obj = ((_kPageType == gbsPropertyType.PROP_TYPE_HI) ? (object)gbsGrid.PropertiesHI : ((_kPageType == gbsPropertyType.PROP_TYPE_TW) ? (object)gbsGrid.PropertiesTW : null));
			if (obj == null)
			{
				return false;
			}
			PaletteDataLogicBase dataLogic = __FindByGbsBindings(m_gbsGrid.PropertiesHI);
			if (dataLogic == null)
			{
				return false;
			}
			if (!(dataLogic is VerbVentBinding dataHandler))
			{
				return false;
			}
			XdataProperties props = null;
			if (!dataHandler.GetXdataProperties(ref props))
			{
				return false;
			}
			IDictionary<string, List<CPelraVioAttributeValue>> dicProperties = _dicProperties;
			if (!XdataConverter.Convert(ref dicProperties, props))
			{
				_dicProperties.Clear();
				return false;
			}
			return true;
		}

		/// <summary>
		/// Builds standalone TSD bindings from a map. The result of SetXdataProperties is ignored,
		/// and acceptance depends on the bindings' OK flag instead. The handler is not added to
		/// m_lstDatWrapper, so no grid is mapped to it.
		/// </summary>
		private gbsProperties __CreateGbsBindingTSD(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties)
		{
			XdataProperties props = new XdataProperties();
			if (XdataConverter.Convert(ref props, _dicProperties))
			{
				TsdBinding dataHandler = new TsdBinding(this);
				dataHandler.SetXdataProperties(props);
				if (dataHandler.GbsBindings is gbsPropertiesTSD gbsPropertiesTSD && gbsPropertiesTSD.OK)
				{
					return gbsPropertiesTSD;
				}
			}
			return null;
		}

		/// <summary>
		/// Same as __CreateGbsBindingTSD for VENT bindings and a VentDataHandler.
		/// </summary>
		private gbsProperties __CreateGbsBindingVENT(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties)
		{
			XdataProperties props = new XdataProperties();
			if (XdataConverter.Convert(ref props, _dicProperties))
			{
				VentDataHandler dataHandler = new VentDataHandler(this);
				dataHandler.SetXdataProperties(props);
				if (dataHandler.GbsBindings is gbsPropertiesVENT gbsPropertiesVENT && gbsPropertiesVENT.OK)
				{
					return gbsPropertiesVENT;
				}
			}
			return null;
		}

		/// <summary>
		/// Picks the value to show for one attribute: a new value built from the placeholder when
		/// the entries differ, else the first entry, else null. Example: entries [2.0, 3.0] with
		/// placeholder -1.0 give a value built from -1.0, while [2.0] gives its single entry.
		/// </summary>
		private CPelraVioAttributeValue GetPropertyValue(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties, string _strAttrName, bool _tVaryingVal)
		{
			CPelraVioAttributeValue cPelraVioAttributeValue = null;
			if (IsAttributeVarying(_dicProperties, _strAttrName))
			{
				cPelraVioAttributeValue = new CPelraVioAttributeValue(_tVaryingVal);
			}
			else if (HasAttributeValue(_dicProperties, _strAttrName))
			{
				cPelraVioAttributeValue = _dicProperties[_strAttrName][0];
			}
			return cPelraVioAttributeValue;
		}

		/// <summary>
		/// Integer overload with the same rules.
		/// </summary>
		private CPelraVioAttributeValue GetPropertyValue(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties, string _strAttrName, int _tVaryingVal)
		{
			CPelraVioAttributeValue cPelraVioAttributeValue = null;
			if (IsAttributeVarying(_dicProperties, _strAttrName))
			{
				cPelraVioAttributeValue = new CPelraVioAttributeValue(_tVaryingVal);
			}
			else if (HasAttributeValue(_dicProperties, _strAttrName))
			{
				cPelraVioAttributeValue = _dicProperties[_strAttrName][0];
			}
			return cPelraVioAttributeValue;
		}

		/// <summary>
		/// Double overload with the same rules.
		/// </summary>
		private CPelraVioAttributeValue GetPropertyValue(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties, string _strAttrName, double _tVaryingVal)
		{
			CPelraVioAttributeValue cPelraVioAttributeValue = null;
			if (IsAttributeVarying(_dicProperties, _strAttrName))
			{
				cPelraVioAttributeValue = new CPelraVioAttributeValue(_tVaryingVal);
			}
			else if (HasAttributeValue(_dicProperties, _strAttrName))
			{
				cPelraVioAttributeValue = _dicProperties[_strAttrName][0];
			}
			return cPelraVioAttributeValue;
		}

		/// <summary>
		/// String overload with the same rules.
		/// </summary>
		private CPelraVioAttributeValue GetPropertyValue(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties, string _strAttrName, string _tVaryingVal)
		{
			CPelraVioAttributeValue cPelraVioAttributeValue = null;
			if (IsAttributeVarying(_dicProperties, _strAttrName))
			{
				cPelraVioAttributeValue = new CPelraVioAttributeValue(_tVaryingVal);
			}
			else if (HasAttributeValue(_dicProperties, _strAttrName))
			{
				cPelraVioAttributeValue = _dicProperties[_strAttrName][0];
			}
			return cPelraVioAttributeValue;
		}
	}
}
