/*
 * Holds a named group of attribute keys and turns it into a lookup in which the group name and
 * every member key map to one shared list of all of them. The instance MakeDict builds that lookup
 * for one group. The static MakeDict merges the lookups of many groups into one dictionary,
 * skipping null and invalid groups. The parameterless constructor leaves the name null, so such a
 * group stays invalid until Name is set and keys are added.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;


namespace PelraVio.DataLogic.DataTransfer.Details
{
	internal class TransferGroup
	{
		private IList<String> m_lstKeys;

		private String m_strName;

		public Boolean IsValid
		{
			get
			{
				// A group needs a non-empty name and at least one key; MakeDict returns null
				// otherwise.
				if (String.IsNullOrEmpty(Name)) return false;
				if (Keys == null) return false;
				return Keys.Count > 0;
			}
		}
		public String Name
		{
			get
			{
				return m_strName;
			}
			set
			{
				if (String.IsNullOrEmpty(value)) throw new ArgumentNullException("Key should not be null or empty.");
				m_strName = value;
			}
		}
		public IList<String> Keys
		{
			get
			{
				return m_lstKeys;
			}
		}

		public TransferGroup(String _strName, String[] _arrItems)
		{
			if (String.IsNullOrEmpty(_strName)) throw new ArgumentNullException("TransferGroup: name should not be null or empty.");
			if (_arrItems == null) throw new ArgumentNullException("TransferGroup: itemlist should not be null.");
			if (_arrItems.Length == 0) throw new ArgumentException("TransferGroup: itemlist should not be empty.");

			m_strName = _strName;
			m_lstKeys = new List<String>();
			for (int i = 0; i < _arrItems.Length; i++) m_lstKeys.Add(_arrItems[i]);
		}
		/// <summary>
		/// Keeps the caller's list itself, unlike the array constructor, which copies its items, so
		/// later changes to that list show up in Keys.
		/// </summary>
		public TransferGroup(String _strName, IList<String> _lstItems)
		{
			if (String.IsNullOrEmpty(_strName)) throw new ArgumentNullException("TransferGroup: name should not be null or empty.");
			if (_lstItems == null) throw new ArgumentNullException("TransferGroup: itemlist should not be null.");
			if (_lstItems.Count == 0) throw new ArgumentException("TransferGroup: itemlist should not be empty.");

			m_strName = _strName;
			m_lstKeys = _lstItems;
		}
		public TransferGroup()
		{
			m_lstKeys = new List<String>();
		}

		public static IDictionary<String, IList<String>> MakeDict(IList<TransferGroup> _lstGroups)
		{
			if (_lstGroups != null)
				try
				{
					Int32 iRetNull = 0;
					IDictionary<String, IList<String>> retVal = new Dictionary<String, IList<String>>();
					foreach (TransferGroup ttg in _lstGroups)
					{
						if (ttg == null) continue;
						IDictionary<String, IList<String>> lst = ttg.MakeDict();
						if (lst == null)
						{
							++iRetNull;
							continue;
						}
						foreach (KeyValuePair<String, IList<String>> kvp in lst)
						{
							// If a key is already present, Add on the next line throws; the catch
							// below logs it and the whole merge returns null.
							if (retVal.ContainsKey(kvp.Key))
								Debug.Print("MakeDict: duplicated key found  {0}", kvp.Key);
							retVal.Add(kvp);
						}
					}
					return retVal;
				}
				catch (Exception ex)
				{
					Debug.Print("MakeDict: {0}", ex.Message);
				}
			return null;
		}
		/// <summary>
		/// For example, Name "G" and keys A, B, A give the entries G, A and B, all pointing at one
		/// list holding G, A and B. The repeated A is skipped, and so is any key equal to the group
		/// name.
		/// </summary>
		public IDictionary<String, IList<String>> MakeDict()
		{
			if (IsValid)
			{
				Dictionary<String, IList<String>> retVal = new Dictionary<string, IList<string>>();
				List<String> lstGroup = new List<String>();

				retVal.Add(Name, lstGroup);
				foreach (String strKey in m_lstKeys)
				{
					if (retVal.ContainsKey(strKey)) continue;

					retVal.Add(strKey, lstGroup);
				}

				// The list is filled only after the loop, so it holds each distinct key and the
				// name once, and every entry shares this same list instance.
				foreach (String key in retVal.Keys)
					lstGroup.Add(key);

				return retVal;
			}

			return null;
		}
	}
}
