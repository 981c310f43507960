using System;
using System.Globalization;

using PelraVio.Constants;

namespace PelraVio.Xdata
{
    /// <summary>
    /// One stored attribute value: a text, a double or an integer (a bool is stored as 1 or 0).
    /// Each getter converts from the kind held; a text that is no number throws FormatException.
    /// </summary>
    internal class AttributeValue
    {
        private DataTypes m_kDataType;

        private string m_strValue;

        private double m_dValue;

        private int m_iValue;

        public DataTypes DataType
        {
            get { return m_kDataType; }
        }

        public string AsString
        {
            get
            {
                switch (m_kDataType)
                {
                    case DataTypes.kDouble:
                        return m_dValue.ToString("R", CultureInfo.InvariantCulture);
                    case DataTypes.kInt:
                        return m_iValue.ToString(CultureInfo.InvariantCulture);
                }
                return m_strValue;
            }
            set
            {
                m_kDataType = DataTypes.kString;
                m_strValue = (value != null) ? value : string.Empty;
            }
        }

        public double AsDouble
        {
            get
            {
                switch (m_kDataType)
                {
                    case DataTypes.kDouble:
                        return m_dValue;
                    case DataTypes.kInt:
                        return m_iValue;
                }
                return double.Parse(m_strValue, NumberStyles.Float, CultureInfo.InvariantCulture);
            }
            set
            {
                m_kDataType = DataTypes.kDouble;
                m_dValue = value;
            }
        }

        public int AsInt
        {
            get
            {
                switch (m_kDataType)
                {
                    case DataTypes.kDouble:
                        return (int)m_dValue;
                    case DataTypes.kInt:
                        return m_iValue;
                }
                return int.Parse(m_strValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            set
            {
                m_kDataType = DataTypes.kInt;
                m_iValue = value;
            }
        }

        public bool AsBool
        {
            get
            {
                if (m_kDataType == DataTypes.kString)
                {
                    int iValue;
                    bool fValue;
                    if (int.TryParse(m_strValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out iValue))
                    {
                        return iValue != 0;
                    }
                    return bool.TryParse(m_strValue, out fValue) && fValue;
                }
                return AsDouble != 0.0;
            }
            set
            {
                AsInt = value ? 1 : 0;
            }
        }

        public AttributeValue()
        {
            m_kDataType = DataTypes.kString;
            m_strValue = string.Empty;
        }

        public AttributeValue(string _strValue)
        {
            AsString = _strValue;
        }

        public override bool Equals(object obj)
        {
            AttributeValue other = obj as AttributeValue;
            return other != null && other.m_kDataType == m_kDataType && other.AsString == AsString;
        }

        public override int GetHashCode()
        {
            return AsString.GetHashCode();
        }

        public override string ToString()
        {
            return AsString;
        }
    }
}
