/*
 * Fills a ventilator property set from one data record: texts pass through _safeAssign, numbers
 * and the yes/no choice are copied, and OK reports whether a record was given.
 */
namespace elneTor
{
	internal class gbsPropertiesPUM_HI_EX : gbsPropertiesPUM_HI
	{
		private double mass;

		public gbsPropertiesPUM_HI_EX(gbsDataPUM_EX data)
		{
			mass = 0.0;
			OK = false;
			// With null data the base properties keep their defaults and OK stays false.
			if (data != null)
			{
				base.Catalog = _safeAssign(data._KATALOG);
				base.Name = _safeAssign(data._NAME);
				base.PosNum = _safeAssign(data._POSITION);
				base.RoomNum = _safeAssign(data._SC_Raum_ID);
				base.RoomDesc = _safeAssign(data._BEZEICHNUNG);
				base.Comment = _safeAssign(data._BEMERKUNG);
				base.Dpp_ber = data._DPP_BER;
				base.Dpp_eingabe = data._DPP_EINGABE;
				base.Qdp = data._QDP;
				base.Dpp_wahl = data._DPP_WAHL;
				PathStamm = _safeAssign(data.path);
				Type = gbsPropertyType.ventilator;
				VentType = elneTor.VentType.ax_lw;
				OK = true;
			}
		}

		/// <summary>
		/// Maps null to string.Empty so copied texts are never null.
		/// </summary>
		private string _safeAssign(string _text)
		{
			string result;
			if (string.IsNullOrEmpty(_text))
			{
				result = string.Empty;
				return result;
			}
			return _text;
		}
	}
}
