using System;
using System.Globalization;

namespace NMarshalledTypes
{
    /// <summary>
    /// An attribute value handed over by the native side: a text, an integer, a double or a bool.
    /// The getters convert from the kind held; a text that is no number gives 0.
    /// </summary>
    internal class CPelraVioAttributeValue
    {
        private object m_value;

        public object Value
        {
            get { return m_value; }
        }

        public CPelraVioAttributeValue(string _strVal)
        {
            m_value = (_strVal != null) ? _strVal : string.Empty;
        }

        public CPelraVioAttributeValue(int _iVal)
        {
            m_value = _iVal;
        }

        public CPelraVioAttributeValue(double _dVal)
        {
            m_value = _dVal;
        }

        public CPelraVioAttributeValue(bool _fVal)
        {
            m_value = _fVal;
        }

        public string GetString()
        {
            if (m_value is bool)
            {
                return ((bool)m_value) ? "1" : "0";
            }
            return System.Convert.ToString(m_value, CultureInfo.InvariantCulture);
        }

        public double GetDouble()
        {
            double dVal;
            if (m_value is string)
            {
                return double.TryParse((string)m_value, NumberStyles.Float, CultureInfo.InvariantCulture, out dVal) ? dVal : 0.0;
            }
            return System.Convert.ToDouble(m_value, CultureInfo.InvariantCulture);
        }

        public int GetInt()
        {
            int iVal;
            if (m_value is string)
            {
                return int.TryParse((string)m_value, NumberStyles.Integer, CultureInfo.InvariantCulture, out iVal) ? iVal : 0;
            }
            if (m_value is double)
            {
                return (int)(double)m_value;
            }
            return System.Convert.ToInt32(m_value, CultureInfo.InvariantCulture);
        }

        public bool GetBool()
        {
            bool fVal;
            if (m_value is string && bool.TryParse((string)m_value, out fVal))
            {
                return fVal;
            }
            return GetDouble() != 0.0;
        }

        public override bool Equals(object obj)
        {
            CPelraVioAttributeValue other = obj as CPelraVioAttributeValue;
            return other != null && object.Equals(m_value, other.m_value);
        }

        public override int GetHashCode()
        {
            return m_value.GetHashCode();
        }

        public override string ToString()
        {
            return GetString();
        }
    }
}
