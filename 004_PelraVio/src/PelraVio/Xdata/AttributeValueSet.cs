using System.Collections.Generic;

namespace PelraVio.Xdata
{
    /// <summary>
    /// The values one attribute has on the selected objects, each distinct value once;
    /// more than one value means the attribute varies.
    /// </summary>
    internal class AttributeValueSet
    {
        private List<AttributeValue> m_lstValues;

        public int Count
        {
            get { return m_lstValues.Count; }
        }

        public AttributeValue this[int _index]
        {
            get { return m_lstValues[_index]; }
        }

        public AttributeValueSet()
        {
            m_lstValues = new List<AttributeValue>();
        }

        public bool Add(AttributeValue _av)
        {
            if (_av == null || m_lstValues.Contains(_av))
            {
                return false;
            }
            m_lstValues.Add(_av);
            return true;
        }
    }
}
