using System.Collections.Generic;

using PelraVio.Constants;
using PelraVio.Xdata;

namespace PelraVio.Convert
{
    using NMarshalledTypes;

    /// <summary>
    /// Moves attribute values between the maps of the native side and XdataProperties.
    /// </summary>
    internal static class XdataConverter
    {
        /// <summary>
        /// Adds every value of the map to the properties (each distinct value once).
        /// </summary>
        public static bool Convert(ref XdataProperties _xdProps, IDictionary<string, List<CPelraVioAttributeValue>> _dicProperties)
        {
            if (_dicProperties == null)
            {
                return false;
            }
            if (_xdProps == null)
            {
                _xdProps = new XdataProperties();
            }
            foreach (KeyValuePair<string, List<CPelraVioAttributeValue>> kvp in _dicProperties)
            {
                if (kvp.Value == null)
                {
                    continue;
                }
                foreach (CPelraVioAttributeValue value in kvp.Value)
                {
                    if (value != null)
                    {
                        _xdProps.Add(kvp.Key, ToAttributeValue(value));
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Puts the values of each attribute into the map, replacing what it held for that name.
        /// </summary>
        public static bool Convert(ref IDictionary<string, List<CPelraVioAttributeValue>> _dicProperties, XdataProperties _xdProps)
        {
            if (_xdProps == null)
            {
                return false;
            }
            if (_dicProperties == null)
            {
                _dicProperties = new Dictionary<string, List<CPelraVioAttributeValue>>();
            }
            foreach (string strName in _xdProps.Names)
            {
                AttributeValueSet set = _xdProps.Find(strName);
                List<CPelraVioAttributeValue> list = new List<CPelraVioAttributeValue>();
                for (int i = 0; i < set.Count; i++)
                {
                    list.Add(ToAttributeValue(set[i]));
                }
                _dicProperties[strName] = list;
            }
            return true;
        }

        private static AttributeValue ToAttributeValue(CPelraVioAttributeValue _value)
        {
            AttributeValue av = new AttributeValue();
            object value = _value.Value;
            if (value is int)
            {
                av.AsInt = (int)value;
            }
            else if (value is double)
            {
                av.AsDouble = (double)value;
            }
            else if (value is bool)
            {
                av.AsBool = (bool)value;
            }
            else
            {
                av.AsString = _value.GetString();
            }
            return av;
        }

        private static CPelraVioAttributeValue ToAttributeValue(AttributeValue _av)
        {
            switch (_av.DataType)
            {
                case DataTypes.kDouble:
                    return new CPelraVioAttributeValue(_av.AsDouble);
                case DataTypes.kInt:
                    return new CPelraVioAttributeValue(_av.AsInt);
            }
            return new CPelraVioAttributeValue(_av.AsString);
        }
    }
}
