/*
 * Maps string keys to a varying flag, and a key that was never set reads as false. Chrunch drops
 * every false entry and keeps only keys set to true; a dropped key still reads as false.
 */
using System.Collections.Generic;

namespace PelraVio.DataLogic.Details
{
    internal class VaryingDict
    {
        private IDictionary<string, bool>	m_mapVaryingData;
        
        public bool this[string _key]
        {
            get
            {
                return (m_mapVaryingData.TryGetValue(_key, out bool _varying) ? _varying : false);
            }
            set
            {
                m_mapVaryingData[_key] = value;
            }
        }
		public void Chrunch()
		{
            var invalid_keys = new List<string>();
			foreach(var element in m_mapVaryingData)
			{
				if(element.Value == false)
				{
                    invalid_keys.Add(element.Key);
				}
			}
            // Removal runs in a second loop because a Dictionary cannot be changed while it is
            // being enumerated.
            foreach(var key in invalid_keys)
            {
			    m_mapVaryingData.Remove(key);
            }
        }

        public VaryingDict()
        {
			m_mapVaryingData = null;
			m_mapVaryingData = new Dictionary<string, bool>();
        }
    }
}
