/*
 * Builds a bitmask recording which of a fixed set of property grids, identified by name, currently
 * show an object. Each constructor ORs in one bit per grid through _AddFlags, and Flags returns
 * the result. Bit computes the same single bit for one grid without touching any instance.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace PelraVio.Forms.Tools
{
	class GbsPropertyGridFlagsByName
	{
		public GbsPropertyGridFlagsByName(IList<PropertyGrid> _lstPGs)
		{
			m_uiFlags = 0;
			foreach (PropertyGrid pg in _lstPGs)
				_AddFlags(pg);
		}

		/// <summary>
		/// An empty argument list leaves the mask at zero.
		/// </summary>
		public GbsPropertyGridFlagsByName(params PropertyGrid[] _arrPGs)
		{
			m_uiFlags = 0;
			int i = 0;
			if (0 < _arrPGs.Length)
			{
				do
					_AddFlags(_arrPGs[i]);
				while (++i < _arrPGs.Length);
			}
		}

		public uint Flags() { return m_uiFlags; }
		/// <summary>
		/// The bit is 1 shifted left by the name's index, so "propertyGridGB1" at index 3 gives 8.
		/// </summary>
		public static uint Bit(PropertyGrid _pg)
		{
			if (_pg != null)
			{
				string strPropertyGridName = _pg.Name;
				uint nRetVal = 1;
				string[] arrNames = s_arrNames;
				// names of property grids at form position as index
				int i = 0;
				if (0 < arrNames.Length)
				{
					// A null SelectedObject keeps the condition true past the matching name, so
					// the loop runs out and returns 0.
					while (string.Compare(arrNames[i], strPropertyGridName) != 0 || _pg.SelectedObject == null)
						if (++i >= arrNames.Length)
							return (0);
						else
							nRetVal <<= 1;
					return (nRetVal);
				}
			}
			return (0);
		}

		/// <summary>
		/// This returns false only for a null grid; a name that is not in the table adds nothing
		/// but still returns true.
		/// </summary>
		private bool _AddFlags(PropertyGrid _pg)
		{
			if (_pg != null)
			{
				string strPropertyGridName = _pg.Name;
				uint nWork = 1;
				string[] arrNames = s_arrNames;
				// names of property grids at form position as index
				int i = 0;
				if (0 < arrNames.Length)
				{
					for (;;)
					{
						if (string.Compare(arrNames[i], strPropertyGridName) == 0)
						{
							if (_pg.SelectedObject != null)
								m_uiFlags |= nWork;
							break;
						}
						else
							nWork <<= 1;
						if (++i >= arrNames.Length)
							break;
					}
				}
				return (true);
			}
			return (false);
		}

		/// <summary>
		/// An entry's index is its bit position, so these eight names occupy the low eight bits.
		/// </summary>
		private static string[] s_arrNames = new string[8]
	 {
"propertyGridHI",
"propertyGridTW",
"propertyGridNONE",
"propertyGridGB1",
"propertyGridGB2",
"propertyGridGB3propertyGridEN",
"propertyGridECO",
"propertyGridECO2"
	 };

		private	uint	m_uiFlags;
	}
}
