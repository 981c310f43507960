/*
 * Base for tables that link entity attribute names to library data keys and property names. A
 * subclass constructor adds rows, and Map stores them keyed by library data key.
 * InitializeOutputMap then builds Map2, which holds the same TransferItem objects keyed by
 * property name. Groups are stored apart and accepted only when valid. The page type is kept only
 * when it is ptCalculation or ptTGA_Lueftung.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using PelraVio.DataLogic.DataTransfer.Details;
using PelraVio.DataLogic.DataTransfer.Tables.Converter;

namespace PelraVio.DataLogic.DataTransfer.Tables
{
	internal class TransferTable_Base
	{
		private elneTor.gbsPropertyType m_kPageType;
		private TransferMap m_map;
		private TransferMap m_map2;

		private IList<TransferGroup> m_lstGroups;

		public elneTor.gbsPropertyType PageType
		{
			get
			{
				return m_kPageType;
			}
		}
		public TransferMap Map
		{
			get
			{
				return m_map;
			}
		}
		public TransferMap Map2
		{
			get
			{
				return m_map2;
			}
		}
		public IList<TransferGroup> Groups
		{
			get
			{
				return m_lstGroups;
			}
			protected set
			{
				m_lstGroups = value;
			}
		}

		protected TransferTable_Base(elneTor.gbsPropertyType _kTradeType)
		{
			// Any other page type, for example ptUnknown itself or a trade type not listed here,
			// is stored as ptUnknown.
			switch (_kTradeType)
			{
				case elneTor.gbsPropertyType.ptCalculation:
				case elneTor.gbsPropertyType.ptTGA_Lueftung:
					m_kPageType = _kTradeType;
					break;
				default:
					m_kPageType = elneTor.gbsPropertyType.ptUnknown;
					break;
			}

			m_map = new TransferMap();
			m_map2 = new TransferMap();
			m_lstGroups = new List<TransferGroup>();
		}

		protected void AddTransferTableEntry(String _strXdataName, String _strGbsDataName, String _strGbsPropName, Converter_Base _dtConverter)
		{
			// A row with an empty data key is skipped silently. An empty attribute or property
			// name throws in the TransferItem constructor, and a repeated data key throws in
			// Dictionary.Add.
			if (!String.IsNullOrEmpty(_strGbsDataName))
			{
				TransferItem item = new TransferItem(_strXdataName, _strGbsDataName, _strGbsPropName, _dtConverter);
				m_map.AddTransferTableEntry(_strGbsDataName, item);
			}
		}
		protected void AddTransferTableEntry(String _strXdataName, String _strGbsDataName, String _strGbsPropName, Object _dynVariedStatus)
		{
			if (!String.IsNullOrEmpty(_strGbsDataName))
			{
				TransferItem item = new TransferItem(_strXdataName, _strGbsDataName, _strGbsPropName, _dynVariedStatus);
				m_map.AddTransferTableEntry(_strGbsDataName, item);
			}
		}
		protected void AddTransferTableEntry(String _strXdataName, String _strGbsDataName, String _strGbsPropName)
		{
			if (!String.IsNullOrEmpty(_strGbsDataName))
			{
				TransferItem item = new TransferItem(_strXdataName, _strGbsDataName, _strGbsPropName);
				m_map.AddTransferTableEntry(_strGbsDataName, item);
			}
		}

		/// <summary>
		/// Scans every entry with String.Compare, a culture-sensitive, case-sensitive comparison.
		/// It returns null for empty input or when no key matches. In TransferTable_PUM, for
		/// example, "_BEZEICHNUNG" gives "RAUM_BEZ".
		/// </summary>
		public String XdataKeyFromGbsDataKey(String _strDataKey)
		{
			if (!String.IsNullOrEmpty(_strDataKey))
			{
				TransferMap tmap = m_map;
				if (tmap != null)
				{
					foreach (KeyValuePair<String, TransferItem> kvp in tmap.Data)
					{
						if (String.Compare(kvp.Key, _strDataKey) == 0)
						{
							return kvp.Value.XdataName;
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Must be called once, after all rows are added, because later rows never reach Map2. A
		/// second call throws NotSupportedException, which is caught here, and returns 0. A
		/// repeated property name stops the loop, leaving Map2 partly filled, and also returns 0.
		/// </summary>
		protected Int32 InitializeOutputMap()
		{
			try
			{
				if (m_map2.Count > 0)
					throw new NotSupportedException("ReverseMap is already initzialized");

				foreach (KeyValuePair<String, TransferItem> kvp in m_map.Data)
				{
					TransferItem tt = kvp.Value;
					if (tt != null)
					{
						TransferMap rMap = m_map2;
						// Both maps share the same item objects, so a change to an item is seen
						// through either map.
						rMap.AddTransferTableEntry(tt.GbsPropName, tt);
					}
				}
				return m_map2.Count;
			}
			catch(Exception ex)
			{
				Debug.Print("InitializeOutputMap: {0}", ex.Message);
			}
			return 0;
		}

		protected void AddTransferGroup(TransferGroup _ttGroup)
		{
			// Null or invalid groups are dropped without notice.
			if ((_ttGroup != null) && (_ttGroup.IsValid))
				m_lstGroups.Add(_ttGroup);
		}
	}
}
