using System.Collections.Generic;
using System.Text;

namespace NMarshalledTypes
{
    /// <summary>
    /// Attribute values of the selected objects, one map per kind of object
    /// (SI = sanitary, HI = heating): attribute name to the values of the objects.
    /// </summary>
    internal class SPITPropertyMaps
    {
        public Dictionary<string, List<CPelraVioAttributeValue>> m_mapPropertiesTSD_SI;
        public Dictionary<string, List<CPelraVioAttributeValue>> m_mapPropertiesENT_SI;
        public Dictionary<string, List<CPelraVioAttributeValue>> m_mapPropertiesVENT_SI;
        public Dictionary<string, List<CPelraVioAttributeValue>> m_mapPropertiesVERT_STROM_SI;
        public Dictionary<string, List<CPelraVioAttributeValue>> m_mapPropertiesFORM_SI;
        public Dictionary<string, List<CPelraVioAttributeValue>> m_mapPropertiesTSD_HI;
        public Dictionary<string, List<CPelraVioAttributeValue>> m_mapPropertiesVENT_HI;
        public Dictionary<string, List<CPelraVioAttributeValue>> m_mapPropertiesVERB_VENT_HI;
        public Dictionary<string, List<CPelraVioAttributeValue>> m_mapPropertiesPUM_HI;
        public Dictionary<string, List<CPelraVioAttributeValue>> m_mapPropertiesVERT_VERTEIL_HI;
        public Dictionary<string, List<CPelraVioAttributeValue>> m_mapPropertiesSONST_MISCH_HI;
        public Dictionary<string, List<CPelraVioAttributeValue>> m_mapPropertiesENT_HI;
        public Dictionary<string, List<CPelraVioAttributeValue>> m_mapPropertiesFORM_HI;

        /// <summary>
        /// Names the maps that hold attributes, with their number, e.g. "TSD_SI=3 VENT_HI=12".
        /// </summary>
        public static string MakeMapsInfoText(SPITPropertyMaps _propertyMaps)
        {
            if (_propertyMaps == null)
            {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder();
            _AppendInfo(sb, "TSD_SI", _propertyMaps.m_mapPropertiesTSD_SI);
            _AppendInfo(sb, "ENT_SI", _propertyMaps.m_mapPropertiesENT_SI);
            _AppendInfo(sb, "VENT_SI", _propertyMaps.m_mapPropertiesVENT_SI);
            _AppendInfo(sb, "VERT_STROM_SI", _propertyMaps.m_mapPropertiesVERT_STROM_SI);
            _AppendInfo(sb, "FORM_SI", _propertyMaps.m_mapPropertiesFORM_SI);
            _AppendInfo(sb, "TSD_HI", _propertyMaps.m_mapPropertiesTSD_HI);
            _AppendInfo(sb, "VENT_HI", _propertyMaps.m_mapPropertiesVENT_HI);
            _AppendInfo(sb, "VERB_VENT_HI", _propertyMaps.m_mapPropertiesVERB_VENT_HI);
            _AppendInfo(sb, "PUM_HI", _propertyMaps.m_mapPropertiesPUM_HI);
            _AppendInfo(sb, "VERT_VERTEIL_HI", _propertyMaps.m_mapPropertiesVERT_VERTEIL_HI);
            _AppendInfo(sb, "SONST_MISCH_HI", _propertyMaps.m_mapPropertiesSONST_MISCH_HI);
            _AppendInfo(sb, "ENT_HI", _propertyMaps.m_mapPropertiesENT_HI);
            _AppendInfo(sb, "FORM_HI", _propertyMaps.m_mapPropertiesFORM_HI);
            return sb.ToString().Trim();
        }

        private static void _AppendInfo(StringBuilder _sb, string _strName, Dictionary<string, List<CPelraVioAttributeValue>> _map)
        {
            if (_map != null && _map.Count > 0)
            {
                _sb.AppendFormat("{0}={1} ", _strName, _map.Count);
            }
        }
    }
}
