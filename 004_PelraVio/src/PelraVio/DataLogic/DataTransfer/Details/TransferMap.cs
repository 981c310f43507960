/*
 * Wraps a string-keyed dictionary of TransferItem objects; Data hands out the live dictionary, so
 * callers can change it directly.
 */
using System;
using System.Collections.Generic;


namespace PelraVio.DataLogic.DataTransfer.Details
{
	internal class TransferMap
	{
		private IDictionary<String, TransferItem> m_map;

		public IDictionary<String, TransferItem> Data
		{
			get
			{
				return m_map;
			}
		}

		public Int32 Count
		{
			get
			{
				return m_map.Count;
			}
			private set
			{
			}
		}

		public TransferMap()
		{
			m_map = new Dictionary<String, TransferItem>();
		}

		public void AddTransferTableEntry(String _key, TransferItem _value)
		{
			// Dictionary.Add throws on a duplicate key and on a null key.
			m_map.Add(_key, _value);
		}
	}
}
