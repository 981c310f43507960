using System.Collections.Generic;

namespace PelraVio.Xdata
{
    /// <summary>
    /// Stored attributes of the selected objects by name.
    /// </summary>
    internal class XdataProperties
    {
        private IDictionary<string, AttributeValueSet> m_dictAttributes;

        /// <summary>
        /// Number of attributes.
        /// </summary>
        public int Count
        {
            get { return m_dictAttributes.Count; }
        }

        public IEnumerable<string> Names
        {
            get { return m_dictAttributes.Keys; }
        }

        public XdataProperties()
        {
            m_dictAttributes = new Dictionary<string, AttributeValueSet>();
        }

        public AttributeValueSet Find(string _strName)
        {
            AttributeValueSet set;
            if (!string.IsNullOrEmpty(_strName) && m_dictAttributes.TryGetValue(_strName, out set))
            {
                return set;
            }
            return null;
        }

        /// <summary>
        /// Adds a value of the attribute; a value it already has is not added twice.
        /// </summary>
        public bool Add(string _strName, AttributeValue _av)
        {
            if (string.IsNullOrEmpty(_strName) || _av == null)
            {
                return false;
            }
            AttributeValueSet set = Find(_strName);
            if (set == null)
            {
                set = new AttributeValueSet();
                m_dictAttributes.Add(_strName, set);
            }
            return set.Add(_av);
        }
    }
}
