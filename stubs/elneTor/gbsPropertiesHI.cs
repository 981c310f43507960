// Stand-in for the outside library elneTor.dll: the property objects made from calculation data
// (valve, pipe, radiator connection, distributor, pump, mixing point). Each takes its values from the
// data record; one that needs a catalogue entry is OK only when the record names a catalogue key.
using System;

namespace elneTor
{
	public class gbsPropertiesVENT : gbsProperties
	{
		private int m_iTyp2;

		public string Code { get; set; }
		public string Catalog { get; set; }
		public string RoomNum { get; set; }
		public string RoomDesc { get; set; }
		public string Comment { get; set; }
		public string PosNum { get; set; }
		public bool DN { get; set; }
		public bool Series { get; set; }
		public double DisplayWidth { get; set; }
		public double DevicePressLoss { get; set; }
		public double Kvs { get; set; }
		public double Kv { get; set; }
		public double ValveSetting { get; set; }
		public double PressOut { get; set; }
		public double PressIn { get; set; }
		public double Zeta { get; set; }
		public double GeoAlt { get; set; }
		public int AbsPressLoss { get; set; }
		public DruckverlustAus_Vent PressLossFrom { get; set; }
		public double Dp_a { get; set; }
		public double P_abweich { get; set; }
		public double Anteil_hk { get; set; }
		public double Dp_min { get; set; }
		public double Xp_vorgabe { get; set; }
		public double Xp_ist { get; set; }
		public double Q { get; set; }
		public double Q_soll { get; set; }
		public int AltGBSTyp2 { get; set; }
		public double Theta_misch { get; set; }
		public double Temperature { get; set; }

		public gbsPropertiesVENT()
		{
			this.Catalog = String.Empty;
			this.PressLossFrom = DruckverlustAus_Vent.GBS_DRUCKVERLUSTAUS_VENT_UNBEKANNT;
		}

		public gbsPropertiesVENT( int _typ2, gbsDataVENT_HI _data )
		{
			m_iTyp2 = _typ2;
			this.Type = gbsPropertyType.GBS_BINDING;
			this.Code = _data._KATREI_KEY;
			this.Catalog = _data._KATALOG;
			this.RoomNum = _data._SC_Raum_ID;
			this.RoomDesc = _data._BEZEICHNUNG;
			this.Comment = _data._BEMERKUNG;
			this.PosNum = _data._POSITION;
			this.DN = _data._KATREI_ROHR_FEST;
			this.Series = _data._KATREI_REIHE;
			this.DisplayWidth = _data._DN_ROHR;
			this.DevicePressLoss = _data._DP_VENT;
			this.Kvs = _data._KVS;
			this.Kv = _data._KV;
			this.ValveSetting = _data._EINSTELLUNG;
			this.PressOut = _data._DP_NACH;
			this.PressIn = _data._DP_VOR;
			this.Zeta = _data._ZETA;
			this.GeoAlt = _data._H_GEO;
			this.AbsPressLoss = _data._DP_ABS;
			this.PressLossFrom = _data._DP_ART;
			this.Dp_a = _data._DP_A;
			this.P_abweich = _data._P_ABWEICH;
			this.Anteil_hk = _data._ANTEIL_HK;
			this.Dp_min = _data._DP_MIN;
			this.Xp_vorgabe = _data._XP_VORGABE;
			this.Xp_ist = _data._XP_IST;
			this.Q = _data._Q;
			this.Q_soll = _data._Q_SOLL;
			this.AltGBSTyp2 = _data._ALTTYP2;
			this.Theta_misch = _data._THETA_MISCH;
			this.Temperature = _data._THETA;
			this.PathStamm = _data._STAMM ?? String.Empty;
			this.OK = !String.IsNullOrEmpty( this.Code );
		}
	} // class

	public class gbsPropertiesTSD : gbsProperties
	{
		public bool InsDN { get; set; }
		public bool InsSeries { get; set; }
		public bool DN { get; set; }
		public bool Series { get; set; }
		public string InsCode { get; set; }
		public string Code { get; set; }
		public string Width { get; set; }
		public bool InsFixed { get; set; }
		public double DisplayWidth { get; set; }
		public double DisplayLength { get; set; }
		public double ManualLength { get; set; }
		public double InsTemperature { get; set; }
		public Leitungsart PipeType { get; set; }
		public string fsMaterial { get; set; }
		public Anforderung InsRequirement { get; set; }
		public Richtlinie InsGuideline { get; set; }
		public enumYesNo InsYesNo { get; set; }
		public enumYesNo Umlenkungen { get; set; }
		public enumYesNo LengthYesNo { get; set; }
		public Einbausituation InsInstallation { get; set; }
		public Einbausituation_HI InsInstallation_HI { get; set; }

		public gbsPropertiesTSD()
		{
			this.Width = String.Empty;
			this.PipeType = Leitungsart.GBS_LEITUNGSART_UNBEKANNT;
			this.InsRequirement = Anforderung.GBS_ANFORDERUNG_UNBEKANNT;
			this.InsGuideline = Richtlinie.GBS_RICHTLINIE_UNBEKANNT;
			this.InsYesNo = enumYesNo.ENUMYESNO_UNBEKANNT;
			this.InsInstallation = Einbausituation.GBS_EINBAUSITUATION_UNBEKANNT;
		}

		public gbsPropertiesTSD( gbsDataTSD _data, gbsPropertyType _kType )
		{
			this.Type = _kType;
			this.InsDN = _data._KATREI_DAEMM_FEST;
			this.InsSeries = _data._KATREI_DAEMM_REIHE;
			this.DN = _data._KATREI_ROHR_FEST;
			this.Series = _data._KATREI_ROHR_REIHE;
			this.InsCode = _data._KATREI_DAEMM_KEY;
			this.Code = _data._KATREI_ROHR_KEY;
			this.DisplayWidth = _data._DN_ROHR;
			this.DisplayLength = _data._L_GEZEICHNET;
			this.ManualLength = _data._L_MANUELL;
			this.InsTemperature = _data._THETA_U;
			this.PipeType = _data._LEITUNGSART;
			this.fsMaterial = _data._FS_MATERIAL;
			this.InsRequirement = _data._ANFORDERUNG;
			this.InsGuideline = _data._RICHTLINIE;
			this.InsYesNo = _data._DAEMM_VORH;
			this.Umlenkungen = _data._FST_BIEGUNG;
			this.LengthYesNo = _data._L_KORRIGIEREN;
			this.InsInstallation = _data._VERLEGEART;
			this.InsInstallation_HI = _data._VERLEGEART_HI;
			this.PathStamm = _data.path ?? String.Empty;
			this.OK = !String.IsNullOrEmpty( this.Code );
		}
	} // class

	/// <summary>
	/// Values of one operating mode (heating or cooling) of a radiator connection.
	/// </summary>
	public class gbsOperatingValues
	{
		public int Leist { get; set; }
		public int Gleich_faktor { get; set; }
		public double Theta_vl { get; set; }
		public double Theta_rl { get; set; }
		public double Mass { get; set; }

		public override string ToString()
		{
			return String.Empty;
		}
	} // class

	public class gbsPropertiesVERB_VENT : gbsProperties
	{
		public gbsOperatingValues Heizen { get; set; }
		public gbsOperatingValues Kuehlen { get; set; }
		public int Dp_art { get; set; }
		public int Dp_abs { get; set; }
		public int Dp_abs_kuehl { get; set; }
		public double Kvs { get; set; }
		public double Zeta { get; set; }
		public double Dp { get; set; }
		public double Dp_kuehl { get; set; }
		public double Hk_dp_min_vl { get; set; }
		public double Hk_xp_vorgabe_vl { get; set; }
		public double Hk_xp_ist_vl { get; set; }
		public double Hk_q_vl { get; set; }
		public double Hk_kv_vl { get; set; }
		public double Hk_dp_vl { get; set; }
		public double Hk_dp_rl { get; set; }
		public double Hk_kv_rl { get; set; }
		public double Hk_dn_bez_rl { get; set; }
		public double Hk_dn_bez_vl { get; set; }
		public double Hk_anteil_hk_vl { get; set; }
		public double Hk_anteil_hk_rl { get; set; }
		public string Hk_katalog_vl { get; set; }
		public string Hk_katalog_rl { get; set; }
		public string Hk_bez_vl { get; set; }
		public string Hk_bez_rl { get; set; }
		public string PosNum { get; set; }
		public string RoomNum { get; set; }
		public string RoomDesc { get; set; }
		public string Comment { get; set; }
		public string CodeVL { get; set; }
		public string CodeRL { get; set; }
		public double Hk_einstell_vl { get; set; }
		public double Hk_einstell_rl { get; set; }
		public bool SeriesVL { get; set; }
		public bool SeriesRL { get; set; }
		public bool DNVL { get; set; }
		public bool DNRL { get; set; }
		public enumYesNo VLYesNo { get; set; }
		public enumYesNo RLYesNo { get; set; }
		public string Catalog { get; set; }

		public gbsPropertiesVERB_VENT( gbsDataVERB_VENT _data )
		{
			this.Type = gbsPropertyType.GBS_BINDING;
			this.Heizen = new gbsOperatingValues { Leist = _data._LEIST, Gleich_faktor = _data._GLEICH_FAKTOR, Theta_vl = _data._THETA_VL, Theta_rl = _data._THETA_RL, Mass = _data._MASS };
			this.Kuehlen = new gbsOperatingValues { Leist = _data._LEIST_KUEHL, Gleich_faktor = _data._GLEICH_FAKTOR_KUEHL, Theta_vl = _data._THETA_VL_KUEHL, Theta_rl = _data._THETA_RL_KUEHL, Mass = _data._MASS_KUEHL };
			this.Dp_art = _data._DP_ART;
			this.Dp_abs = _data._DP_ABS;
			this.Dp_abs_kuehl = _data._DP_ABS_KUEHL;
			this.Kvs = _data._KVS;
			this.Zeta = _data._ZETA;
			this.Dp = _data._DP;
			this.Dp_kuehl = _data._DP_KUEHL;
			this.Hk_dp_min_vl = _data._HK_DP_MIN_VL;
			this.Hk_xp_vorgabe_vl = _data._HK_XP_VORGABE_VL;
			this.Hk_xp_ist_vl = _data._HK_XP_IST_VL;
			this.Hk_q_vl = _data._HK_Q_VL;
			this.Hk_kv_vl = _data._HK_KV_VL;
			this.Hk_dp_vl = _data._HK_DP_VL;
			this.Hk_dp_rl = _data._HK_DP_RL;
			this.Hk_kv_rl = _data._HK_KV_RL;
			this.Hk_dn_bez_rl = _data._HK_DN_BEZ_RL;
			this.Hk_dn_bez_vl = _data._HK_DN_BEZ_VL;
			this.Hk_anteil_hk_vl = _data._ANTEIL_HK_VL;
			this.Hk_anteil_hk_rl = _data._ANTEIL_HK_RL;
			this.Hk_katalog_vl = _data._HK_KATALOG_VL;
			this.Hk_katalog_rl = _data._HK_KATALOG_RL;
			this.Hk_bez_vl = _data._HK_BEZ_VL;
			this.Hk_bez_rl = _data._HK_BEZ_RL;
			this.PosNum = _data._POSITION;
			this.RoomNum = _data._SC_Raum_ID;
			this.RoomDesc = _data._BEZEICHNUNG;
			this.Comment = _data._BEMERKUNG;
			this.CodeVL = _data._HK_KATREI_KEY_VL;
			this.CodeRL = _data._HK_KATREI_KEY_RL;
			this.Hk_einstell_vl = _data._HK_EINSTELL_VL;
			this.Hk_einstell_rl = _data._HK_EINSTELL_RL;
			this.SeriesVL = _data._HK_KATREI_REIHE_VL;
			this.SeriesRL = _data._HK_KATREI_REIHE_RL;
			this.DNVL = _data._HK_KATREI_FEST_VL;
			this.DNRL = _data._HK_KATREI_FEST_RL;
			this.VLYesNo = _data._VORHANDEN_VL;
			this.RLYesNo = _data._VORHANDEN_RL;
			this.Catalog = _data._KATALOG;
			this.PathStamm = _data.path ?? String.Empty;
			this.OK = !String.IsNullOrEmpty( this.CodeVL ) || !String.IsNullOrEmpty( this.CodeRL );
		}
	} // class

	public class gbsPropertiesVERT_VERTEIL : gbsProperties
	{
		public string Code { get; set; }
		public bool DN { get; set; }
		public string PosNum { get; set; }
		public string RoomNum { get; set; }
		public string RoomDesc { get; set; }
		public string Comment { get; set; }
		public double Theta_vl { get; set; }
		public VentType VentType { get; set; }

		public gbsPropertiesVERT_VERTEIL( gbsDataVERT_VERTEIL_HI _data )
		{
			this.Type = gbsPropertyType.GBS_BINDING;
			this.Code = _data._KATREI_KEY;
			this.DN = _data._KATREI_ROHR_FEST;
			this.PosNum = _data._POSITION;
			this.RoomNum = _data._SC_Raum_ID;
			this.RoomDesc = _data._BEZEICHNUNG;
			this.Comment = _data._BEMERKUNG;
			this.Theta_vl = _data._THETA_VL;
			this.PathStamm = _data.path ?? String.Empty;
			this.OK = !String.IsNullOrEmpty( this.Code );
		}
	} // class

	public class gbsPropertiesPUM_HI : gbsProperties
	{
		public string Catalog { get; set; }
		public string Name { get; set; }
		public string PosNum { get; set; }
		public string RoomNum { get; set; }
		public string RoomDesc { get; set; }
		public string Comment { get; set; }
		public double Dpp_ber { get; set; }
		public double Dpp_eingabe { get; set; }
		public double Qdp { get; set; }
		public double Mass { get; set; }
		public enumYesNo Dpp_wahl { get; set; }
		public VentType VentType { get; set; }
	} // class

	public class gbsPropertiesSONST_MISCH : gbsProperties
	{
		public double Theta_misch { get; set; }
		public string PosNum { get; set; }
		public string RoomNum { get; set; }
		public string RoomDesc { get; set; }
		public string Comment { get; set; }
	} // class
} // namespace
