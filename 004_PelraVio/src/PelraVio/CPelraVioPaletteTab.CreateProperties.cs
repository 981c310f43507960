using elneTor;
using System.Collections.Generic;
using System.Globalization;

namespace PelraVio
{
	using NMarshalledTypes;

	internal partial class CPelraVioPaletteTab
	{
		// The CreateProperties*_SI methods fill the property objects of the sanitary objects from the
		// attribute maps, the mirror of ReadProperties*_SI. An attribute whose values differ between
		// the selected objects is marked varying under its grid name (or the group "_varKeys"), or
		// left at its unknown value, so that ReadProperties*_SI does not write it back unless edited.

		private bool __SI_MarkVarying(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties, string _strGridName, params string[] _arrAttrNames)
		{
			bool fVarying = false;
			foreach (string strAttrName in _arrAttrNames)
			{
				if (IsAttributeVarying(_dicProperties, strAttrName))
				{
					fVarying = true;
				}
			}
			m_dicVarying[_strGridName] = fVarying;
			return fVarying;
		}

		private bool __SI_ReadString(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties, string _strAttrName, string _strGridName, out string _strVal)
		{
			__SI_MarkVarying(_dicProperties, _strGridName, _strAttrName);
			return GetStringValue(_dicProperties, _strAttrName, "", out _strVal);
		}

		private bool __SI_ReadDouble(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties, string _strAttrName, string _strGridName, out double _dVal)
		{
			__SI_MarkVarying(_dicProperties, _strGridName, _strAttrName);
			return GetDoubleValue(_dicProperties, _strAttrName, -1.0, out _dVal);
		}

		// Codes of choices and yes/no flags are stored as number texts; an empty or varying one is
		// no value.
		private bool __SI_ReadCode(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties, string _strAttrName, out int _iVal)
		{
			string strVal;
			_iVal = 0;
			return GetStringValue(_dicProperties, _strAttrName, "", out strVal) && int.TryParse(strVal, NumberStyles.Integer, CultureInfo.InvariantCulture, out _iVal);
		}

		private unsafe gbsProperties CreatePropertiesTSD_SI(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties, bool _fCreateDefaultKeys)
		{
			gbsPropertiesTSD props = new gbsPropertiesTSD();
			props.Type = gbsPropertyType.PROP_TYPE_TW;
			string strVal;
			double dVal;
			int iVal;
			__SI_MarkVarying(_dicProperties, "_varKeys", new string(Module1.PIT_SC_ATTRIBUTE_KATREI_ROHR_KEY), new string(Module1.PIT_SC_ATTRIBUTE_KATREI_ROHR_REIHE), new string(Module1.PIT_SC_ATTRIBUTE_KATREI_ROHR_FEST), new string(Module1.PIT_SC_ATTRIBUTE_DN_ROHRBEZ));
			if (GetStringValue(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_KATREI_ROHR_KEY), "", out strVal))
			{
				props.Code = strVal;
			}
			if (__SI_ReadCode(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_KATREI_ROHR_REIHE), out iVal))
			{
				props.Series = iVal != 0;
			}
			if (__SI_ReadCode(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_KATREI_ROHR_FEST), out iVal))
			{
				props.DN = iVal != 0;
			}
			if (__SI_ReadDouble(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_L_GEZEICHNET), "DisplayLength", out dVal))
			{
				props.DisplayLength = dVal;
			}
			if (__SI_ReadDouble(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_DN_ROHR), "DisplayWidth", out dVal))
			{
				props.DisplayWidth = dVal;
			}
			if (GetStringValue(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_DN_ROHRBEZ), "", out strVal))
			{
				props.Width = strVal;
			}
			if (__SI_ReadCode(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_LEITUNGSART), out iVal))
			{
				props.PipeType = (Leitungsart)iVal;
			}
			if (__SI_ReadCode(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_DAEMM_VORH), out iVal))
			{
				props.InsYesNo = (enumYesNo)iVal;
			}
			if (GetStringValue(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_KATREI_DAEMM_KEY), "", out strVal))
			{
				props.InsCode = strVal;
			}
			if (__SI_ReadCode(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_KATREI_DAEMM_REIHE), out iVal))
			{
				props.InsSeries = iVal != 0;
			}
			if (__SI_ReadCode(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_KATREI_DAEMM_FEST), out iVal))
			{
				props.InsDN = iVal != 0;
			}
			if (__SI_ReadDouble(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_THETA_U), "InsTemperature", out dVal))
			{
				props.InsTemperature = dVal;
			}
			if (__SI_ReadCode(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_VERLEGEART), out iVal))
			{
				props.InsInstallation = (Einbausituation)iVal;
			}
			if (__SI_ReadCode(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_ANFORDERUNG), out iVal))
			{
				props.InsRequirement = (Anforderung)iVal;
			}
			if (__SI_ReadCode(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_RICHTLINIE), out iVal))
			{
				props.InsGuideline = (Richtlinie)iVal;
			}
			m_props_TSD_SI = props;
			return props;
		}

		private unsafe gbsProperties CreatePropertiesENT_SI(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties, bool _fCreateDefaultKeys)
		{
			gbsPropertiesENT props = new gbsPropertiesENT();
			props.Type = gbsPropertyType.PROP_TYPE_TW;
			string strVal;
			double dVal;
			int iVal;
			__SI_MarkVarying(_dicProperties, "_varKeys", new string(Module1.PIT_SC_ATTRIBUTE_KATALOG), new string(Module1.PIT_SC_ATTRIBUTE_KATREI_KEY), new string(Module1.PIT_SC_ATTRIBUTE_KATREI_FEST));
			if (GetStringValue(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_KATALOG), "", out strVal))
			{
				props.Catalog = strVal;
			}
			if (GetStringValue(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_KATREI_KEY), "", out strVal))
			{
				props.Code = strVal;
			}
			if (__SI_ReadCode(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_KATREI_FEST), out iVal))
			{
				props.DN = iVal != 0;
			}
			if (__SI_ReadDouble(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_DPMINFL_K), "MinPressCold", out dVal))
			{
				props.MinPressCold = dVal;
			}
			if (__SI_ReadDouble(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_DPMINFL_W), "MinPressHot", out dVal))
			{
				props.MinPressHot = dVal;
			}
			if (__SI_ReadString(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_NUTZUNG), "UseType", out strVal))
			{
				props.UseTypeCode = strVal;
			}
			if (__SI_ReadCode(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_DAUER), out iVal))
			{
				props.PermCons = (enumYesNo)iVal;
			}
			if (__SI_ReadCode(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_BERUECK_NE_EING), out iVal))
			{
				props.UtilUnit = (enumYesNo)iVal;
			}
			if (__SI_ReadDouble(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_VPUNKT_RK), "FlowRateCold", out dVal))
			{
				props.FlowRateCold = dVal;
			}
			if (__SI_ReadDouble(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_VPUNKT_RW), "FlowRateHot", out dVal))
			{
				props.FlowRateHot = dVal;
			}
			if (__SI_ReadDouble(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_H_GEO), "GeoAlt", out dVal))
			{
				props.GeoAlt = dVal;
			}
			if (__SI_ReadString(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_POSITION), "PosNum", out strVal))
			{
				props.PosNum = strVal;
			}
			if (__SI_ReadString(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_RAUM_BEZ), "RoomDesc", out strVal))
			{
				props.RoomDesc = strVal;
			}
			if (__SI_ReadString(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_BEMERKUNG), "Comment", out strVal))
			{
				props.Comment = strVal;
			}
			if (__SI_ReadCode(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_KLASSE_SOLL), out iVal))
			{
				props.Komfortklasse_6003 = (Komfortklasse)iVal;
			}
			if (__SI_ReadCode(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_DURCHFLUSS_BER), out iVal))
			{
				props.Ausstosszeit_6003 = (Ausstosszeit)iVal;
			}
			if (__SI_ReadCode(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_EINZEL_ENT), out iVal))
			{
				props.EinzelEnt = (enumYesNo)iVal;
			}
			m_props_ENT_SI = props;
			return props;
		}

		private unsafe gbsProperties CreatePropertiesVENT_SI(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties, bool _fCreateDefaultKeys)
		{
			gbsPropertiesVENT props = new gbsPropertiesVENT();
			props.Type = gbsPropertyType.PROP_TYPE_TW;
			string strVal;
			double dVal;
			int iVal;
			__SI_MarkVarying(_dicProperties, "_varKeys", new string(Module1.PIT_SC_ATTRIBUTE_KATALOG), new string(Module1.PIT_SC_ATTRIBUTE_KATREI_KEY), new string(Module1.PIT_SC_ATTRIBUTE_KATREI_REIHE), new string(Module1.PIT_SC_ATTRIBUTE_KATREI_FEST));
			if (GetStringValue(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_KATALOG), "", out strVal))
			{
				props.Catalog = strVal;
			}
			if (GetStringValue(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_KATREI_KEY), "", out strVal))
			{
				props.Code = strVal;
			}
			if (__SI_ReadCode(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_KATREI_REIHE), out iVal))
			{
				props.Series = iVal != 0;
			}
			if (__SI_ReadCode(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_KATREI_FEST), out iVal))
			{
				props.DN = iVal != 0;
			}
			if (__SI_ReadDouble(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_DP_VOR), "PressIn", out dVal))
			{
				props.PressIn = dVal;
			}
			if (__SI_ReadDouble(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_DP_NACH), "PressOut", out dVal))
			{
				props.PressOut = dVal;
			}
			if (__SI_ReadDouble(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_DP_VENT), "DevicePressLoss", out dVal))
			{
				props.DevicePressLoss = dVal;
			}
			if (__SI_ReadCode(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_DP_ART), out iVal))
			{
				props.PressLossFrom = (DruckverlustAus_Vent)iVal;
			}
			__SI_MarkVarying(_dicProperties, "AbsPressLoss", new string(Module1.PIT_SC_ATTRIBUTE_DP_ABS));
			if (GetIntValue(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_DP_ABS), -999, out iVal) != 0)
			{
				props.AbsPressLoss = iVal;
			}
			if (__SI_ReadDouble(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_KV), "Kv", out dVal))
			{
				props.Kv = dVal;
			}
			if (__SI_ReadDouble(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_KVS), "Kvs", out dVal))
			{
				props.Kvs = dVal;
			}
			if (__SI_ReadDouble(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_H_GEO), "GeoAlt", out dVal))
			{
				props.GeoAlt = dVal;
			}
			if (__SI_ReadDouble(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_ZETA), "Zeta", out dVal))
			{
				props.Zeta = dVal;
			}
			if (__SI_ReadDouble(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_THETA), "Theta_misch", out dVal))
			{
				props.Theta_misch = dVal;
			}
			if (__SI_ReadString(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_POSITION), "PosNum", out strVal))
			{
				props.PosNum = strVal;
			}
			if (__SI_ReadString(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_RAUM_BEZ), "RoomDesc", out strVal))
			{
				props.RoomDesc = strVal;
			}
			if (__SI_ReadString(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_BEMERKUNG), "Comment", out strVal))
			{
				props.Comment = strVal;
			}
			m_props_VENT_SI = props;
			return props;
		}

		private unsafe gbsProperties CreatePropertiesVERT_STROM_SI(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties, bool _fCreateDefaultKeys)
		{
			gbsPropertiesVERT_STROM props = new gbsPropertiesVERT_STROM();
			props.Type = gbsPropertyType.PROP_TYPE_TW;
			string strVal;
			double dVal;
			int iVal;
			__SI_MarkVarying(_dicProperties, "_varKeys", new string(Module1.PIT_SC_ATTRIBUTE_KATALOG), new string(Module1.PIT_SC_ATTRIBUTE_KATREI_KEY), new string(Module1.PIT_SC_ATTRIBUTE_KATREI_REIHE), new string(Module1.PIT_SC_ATTRIBUTE_KATREI_FEST));
			if (GetStringValue(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_KATALOG), "", out strVal))
			{
				props.Catalog = new gbsItem(strVal);
			}
			if (GetStringValue(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_KATREI_KEY), "", out strVal))
			{
				props.Code = strVal;
			}
			if (__SI_ReadCode(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_KATREI_REIHE), out iVal))
			{
				props.Series = iVal != 0;
			}
			if (__SI_ReadCode(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_KATREI_FEST), out iVal))
			{
				props.DN = iVal != 0;
			}
			if (__SI_ReadDouble(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_DN_STROM), "DisplayWidth", out dVal))
			{
				props.DisplayWidth = dVal;
			}
			if (__SI_ReadCode(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_DAEMM_VORH), out iVal))
			{
				props.InsYesNo = (enumYesNo)iVal;
			}
			if (GetStringValue(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_KATREI_DAEMM_KEY), "", out strVal))
			{
				props.InsCode = strVal;
			}
			if (__SI_ReadCode(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_KATREI_DAEMM_FEST), out iVal))
			{
				props.InsDN = iVal != 0;
			}
			if (GetStringValue(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_DAEMM_KATALOG), "", out strVal))
			{
				props.InsCatalog = new gbsItem(strVal);
			}
			if (GetStringValue(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_DAEMM_NAME), "", out strVal))
			{
				props.InsName = new gbsItem(strVal);
			}
			if (GetStringValue(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_DAEMM_WIDTH), "", out strVal))
			{
				props.InsWidth = new gbsItem(strVal);
			}
			__SI_MarkVarying(_dicProperties, "WidthDN", new string(Module1.PIT_SC_ATTRIBUTE_DN));
			if (GetIntValue(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_DN), -999, out iVal) != 0)
			{
				props.WidthDN = iVal;
			}
			if (__SI_ReadString(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_DN_BEZ), "Width", out strVal))
			{
				props.Width = new gbsItem(strVal);
			}
			__SI_MarkVarying(_dicProperties, "Betrieb", new string(Module1.PIT_SC_ATTRIBUTE_BETRIEB_EIN));
			if (__SI_ReadCode(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_BETRIEB_EIN), out iVal))
			{
				props.Betrieb = (Betrieb)iVal;
			}
			if (__SI_ReadDouble(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_VPUNKT_AUSTRITT), "Vpunkt_austritt", out dVal))
			{
				props.Vpunkt_austritt = dVal;
			}
			if (__SI_ReadDouble(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_ANT_RING), "Ant_ring", out dVal))
			{
				props.Ant_ring = dVal;
			}
			if (__SI_ReadDouble(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_DP_DURCHGANG), "Dp_durchgang", out dVal))
			{
				props.Dp_durchgang = dVal;
			}
			if (__SI_ReadDouble(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_RING_ANSCHLUSS), "Ring_anschluss", out dVal))
			{
				props.Ring_anschluss = dVal;
			}
			if (__SI_ReadDouble(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_VPUNKT_DURCHGANG), "Vpunkt_durchgang", out dVal))
			{
				props.Vpunkt_durchgang = dVal;
			}
			if (__SI_ReadDouble(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_ANT_DURCHGANG), "Ant_durchgang", out dVal))
			{
				props.Ant_durchgang = dVal;
			}
			if (__SI_ReadDouble(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_VPUNKT_RING), "Vpunkt_ring", out dVal))
			{
				props.Vpunkt_ring = dVal;
			}
			if (__SI_ReadDouble(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_DP_RING), "Dp_ring", out dVal))
			{
				props.Dp_ring = dVal;
			}
			if (__SI_ReadDouble(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_REYNOLD_RING), "Reynold_ring", out dVal))
			{
				props.Reynold_ring = dVal;
			}
			__SI_MarkVarying(_dicProperties, "Stromzustand", new string(Module1.PIT_SC_ATTRIBUTE_STROMZUSTAND));
			if (__SI_ReadCode(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_STROMZUSTAND), out iVal))
			{
				props.Stromzustand = (Stromzustand)iVal;
			}
			if (__SI_ReadString(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_POSITION), "PosNum", out strVal))
			{
				props.PosNum = strVal;
			}
			if (__SI_ReadString(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_RAUM_BEZ), "RoomDesc", out strVal))
			{
				props.RoomDesc = strVal;
			}
			if (__SI_ReadString(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_BEMERKUNG), "Comment", out strVal))
			{
				props.Comment = strVal;
			}
			if (__SI_ReadString(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_BEZ), "Name", out strVal))
			{
				props.Name = new gbsItem(strVal);
			}
			m_props_VERT_STROM_SI = props;
			return props;
		}

		private unsafe gbsProperties CreatePropertiesFORM_SI(Dictionary<string, List<CPelraVioAttributeValue>> _dicProperties, bool _fCreateDefaultKeys)
		{
			gbsPropertiesFORM props = new gbsPropertiesFORM();
			props.Type = gbsPropertyType.PROP_TYPE_TW;
			string strVal;
			int iVal;
			__SI_MarkVarying(_dicProperties, "_varKeys", new string(Module1.PIT_SC_ATTRIBUTE_KATALOG), new string(Module1.PIT_SC_ATTRIBUTE_KATREI_KEY), new string(Module1.PIT_SC_ATTRIBUTE_KATREI_FEST));
			if (GetStringValue(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_KATALOG), "", out strVal))
			{
				props.Catalog = strVal;
			}
			if (GetStringValue(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_KATREI_KEY), "", out strVal))
			{
				props.Code = strVal;
			}
			if (__SI_ReadCode(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_KATREI_FEST), out iVal))
			{
				props.DN = iVal != 0;
			}
			if (__SI_ReadString(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_BEMERKUNG), "Comment", out strVal))
			{
				props.Comment = strVal;
			}
			if (__SI_ReadString(_dicProperties, new string(Module1.PIT_SC_ATTRIBUTE_BEZ), "Name", out strVal))
			{
				props.Name = new gbsItem(strVal);
			}
			m_props_FORM_SI = props;
			return props;
		}
	}
}
