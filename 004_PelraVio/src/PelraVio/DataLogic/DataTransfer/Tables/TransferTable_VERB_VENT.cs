/*
 * Registers the column mapping for one table kind. Each AddTransferTableEntry call pairs a first
 * name with an underscore-prefixed second name and a third name, optionally with a converter. Two
 * transfer groups then bundle entries by their third names. The constructor passes the page type
 * to the base class before running Init, so the entries are added after the base state exists.
 * Heating and cooling values come in parallel blocks: their third names share the prefixes Heizen.
 * and Kuehlen., and the first names of the cooling block carry a _KUEHL suffix.
 */
using System.Collections.Generic;

using elneTor;
using PelraVio.DataLogic.Default;

using PelraVio.DataLogic.DataTransfer.Tables.Converter;
using PelraVio.DataLogic.DataTransfer.Details;

namespace PelraVio.DataLogic.DataTransfer.Tables
{
    internal class TransferTable_VERB_VENT : TransferTable_Base
    {
        public TransferTable_VERB_VENT(gbsPropertyType _kPageType) : 
            base(_kPageType)
        {
			Init();
		}

        private void Init() 
        {
			// LEIST and GLEICH_FAKTOR go through the integer default-varying converter and the
			// other three through the double one; the cooling block repeats the same choice field
			// by field.
			AddTransferTableEntry("LEIST", "_LEIST", "Heizen.Leist", Converter_IntegerDefaultVarying.Instance);
			AddTransferTableEntry("GLEICH_FAKTOR", "_GLEICH_FAKTOR", "Heizen.Gleich_faktor", Converter_IntegerDefaultVarying.Instance);
			AddTransferTableEntry("THETA_VL", "_THETA_VL", "Heizen.Theta_vl", Converter_DoubleDefaultVarying.Instance);
			AddTransferTableEntry("THETA_RL", "_THETA_RL", "Heizen.Theta_rl", Converter_DoubleDefaultVarying.Instance);
			AddTransferTableEntry("MASS", "_MASS", "Heizen.Mass", Converter_DoubleDefaultVarying.Instance);


			AddTransferTableEntry("LEIST_KUEHL", "_LEIST_KUEHL", "Kuehlen.Leist", Converter_IntegerDefaultVarying.Instance);
			AddTransferTableEntry("GLEICH_FAKTOR_KUEHL", "_GLEICH_FAKTOR_KUEHL", "Kuehlen.Gleich_faktor", Converter_IntegerDefaultVarying.Instance);
			AddTransferTableEntry("THETA_VL_KUEHL", "_THETA_VL_KUEHL", "Kuehlen.Theta_vl", Converter_DoubleDefaultVarying.Instance);
			AddTransferTableEntry("THETA_RL_KUEHL", "_THETA_RL_KUEHL", "Kuehlen.Theta_rl", Converter_DoubleDefaultVarying.Instance);
			AddTransferTableEntry("MASS_KUEHL", "_MASS_KUEHL", "Kuehlen.Mass", Converter_DoubleDefaultVarying.Instance);


			// DP_ART is the only entry here that uses Converter_DruckverlustAus_Verb_HI_int32,
			// which converts on every transfer and supplies 999 as its default varying value.
			AddTransferTableEntry("DP_ART", "_DP_ART", "Dp_art", Converter_DruckverlustAus_Verb_HI_int32.Instance);
			AddTransferTableEntry("DP_ABS", "_DP_ABS", "Dp_abs", Converter_IntegerDefaultVarying.Instance);
			AddTransferTableEntry("DP_ABS_KUEHL", "_DP_ABS_KUEHL", "Dp_abs_kuehl", Converter_IntegerDefaultVarying.Instance);
			AddTransferTableEntry("KVS", "_KVS", "Kvs", Converter_DoubleDefaultVarying.Instance);
			AddTransferTableEntry("ZETA", "_ZETA", "Zeta", Converter_DoubleDefaultVarying.Instance);
			AddTransferTableEntry("DP", "_DP", "Dp", Converter_DoubleDefaultVarying.Instance);
			AddTransferTableEntry("DP_KUEHL", "_DP_KUEHL", "Dp_kuehl", Converter_DoubleDefaultVarying.Instance);

			AddTransferTableEntry("HK_DP_MIN_VL", "_HK_DP_MIN_VL", "Hk_dp_min_vl", Converter_DoubleDefaultVarying.Instance);


			AddTransferTableEntry("HK_XP_VORGABE_VL", "_HK_XP_VORGABE_VL", "Hk_xp_vorgabe_vl", Converter_DoubleDefaultVarying.Instance);
			AddTransferTableEntry("HK_XP_IST_VL", "_HK_XP_IST_VL", "Hk_xp_ist_vl", Converter_DoubleDefaultVarying.Instance);
			AddTransferTableEntry("HK_Q_VL", "_HK_Q_VL", "Hk_q_vl", Converter_DoubleDefaultVarying.Instance);
			AddTransferTableEntry("HK_KV_VL", "_HK_KV_VL", "Hk_kv_vl", Converter_DoubleDefaultVarying.Instance);
			AddTransferTableEntry("HK_DP_VL", "_HK_DP_VL", "Hk_dp_vl", Converter_DoubleDefaultVarying.Instance);
			AddTransferTableEntry("HK_DP_RL", "_HK_DP_RL", "Hk_dp_rl", Converter_DoubleDefaultVarying.Instance);
			AddTransferTableEntry("HK_KV_RL", "_HK_KV_RL", "Hk_kv_rl", Converter_DoubleDefaultVarying.Instance);
			AddTransferTableEntry("HK_DN_BEZ_RL", "_HK_DN_BEZ_RL", "Hk_dn_bez_rl", Converter_DoubleDefaultVarying.Instance);
			AddTransferTableEntry("HK_DN_BEZ_VL", "_HK_DN_BEZ_VL", "Hk_dn_bez_vl", Converter_DoubleDefaultVarying.Instance);

			// These six entries, the ones from POSITION to HK_EINSTELL_RL and KATALOG are
			// registered without a converter argument.
			AddTransferTableEntry("ANTEIL_HK_VL", "_ANTEIL_HK_VL", "Hk_anteil_hk_vl");
			AddTransferTableEntry("ANTEIL_HK_RL", "_ANTEIL_HK_RL", "Hk_anteil_hk_rl");
			AddTransferTableEntry("HK_KATALOG_VL", "_HK_KATALOG_VL", "Hk_katalog_vl");
			AddTransferTableEntry("HK_KATALOG_RL", "_HK_KATALOG_RL", "Hk_katalog_rl");
			AddTransferTableEntry("HK_BEZ_VL", "_HK_BEZ_VL", "Hk_bez_vl");
			AddTransferTableEntry("HK_BEZ_RL", "_HK_BEZ_RL", "Hk_bez_rl");




			//--- Stamm

			AddTransferTableEntry("POSITION", "_POSITION", "PosNum");
			AddTransferTableEntry("SC_Raum_ID", "_SC_Raum_ID", "RoomNum");
			AddTransferTableEntry("BEZEICHNUNG", "_BEZEICHNUNG", "RoomDesc");
			AddTransferTableEntry("BEMERKUNG", "_BEMERKUNG", "Comment");
			AddTransferTableEntry("HK_KATREI_KEY_VL", "_HK_KATREI_KEY_VL", "CodeVL");
			AddTransferTableEntry("HK_KATREI_KEY_RL", "_HK_KATREI_KEY_RL", "CodeRL");
			AddTransferTableEntry("HK_EINSTELL_VL", "_HK_EINSTELL_VL", "Hk_einstell_vl");
			AddTransferTableEntry("HK_EINSTELL_RL", "_HK_EINSTELL_RL", "Hk_einstell_rl");
			// The REIHE and FEST flags go through the bool-to-string converter. Their third names
			// SeriesVL, SeriesRL, DNVL and DNRL are the ones the groups below refer to.
			AddTransferTableEntry("HK_KATREI_REIHE_VL", "_HK_KATREI_REIHE_VL", "SeriesVL", Converter_GbsBoolToXdataString.Instance);
			AddTransferTableEntry("HK_KATREI_REIHE_RL", "_HK_KATREI_REIHE_RL", "SeriesRL", Converter_GbsBoolToXdataString.Instance);
			AddTransferTableEntry("HK_KATREI_FEST_VL", "_HK_KATREI_FEST_VL", "DNVL", Converter_GbsBoolToXdataString.Instance);
			AddTransferTableEntry("HK_KATREI_FEST_RL", "_HK_KATREI_FEST_RL", "DNRL", Converter_GbsBoolToXdataString.Instance);

			// The presence flags use the yes/no enum converter instead of the bool-to-string one
			// used just above.
			AddTransferTableEntry("VORHANDEN_VL", "_VORHANDEN_VL", "VLYesNo", Converter_EnumYesNo.Instance);
			AddTransferTableEntry("VORHANDEN_RL", "_VORHANDEN_RL", "RLYesNo", Converter_EnumYesNo.Instance);

			AddTransferTableEntry("KATALOG", "_KATALOG", "Catalog");

			//----------------------------------------------------------------
			TransferGroup _kGroup_VLX = new TransferGroup("_varKeysVL", new string[] 
                                                {
													"Hk_katalog_vl", /* Lib.GroupKeyVL.Catalog */
													"Hk_bez_vl", /* Lib.GroupKeyVL.Name */
													"Hk_dn_bezgew_vl", /* Lib.GroupKeyVL.Width */
													"DNVL", /* Lib.GroupKeyVL.DN_Fix */
													"SeriesVL", /* Lib.GroupKeyVL.DN_Row */
													"CodeVL" , /* = Lib.GroupKeyVL.Code */
													});

			// This group and the VL group before it list their members by third name, such as
			// Hk_katalog_rl, DNRL or CodeRL, so renaming a third name above must be matched here.
			// The inline comments name the matching Lib.GroupKeyRL member for each string.
			TransferGroup _kGroup_RLX = new TransferGroup("_varKeysRL", new string[] 
                                                {
													"Hk_katalog_rl", /* Lib.GroupKeyRL.Catalog */
													"Hk_bez_rl", /* Lib.GroupKeyRL.Name */
													"Hk_dn_bezgew_rl", /* Lib.GroupKeyRL.Width */
													"DNRL", /* Lib.GroupKeyRL.DN_Fix */
													"SeriesRL", /* Lib.GroupKeyRL.DN_Row */
													"CodeRL" , /* = Lib.GroupKeyRL.Code */
													});

			// Assigning Groups replaces the base list with exactly the VL and the RL group.
			Groups = new List<TransferGroup> { _kGroup_VLX, _kGroup_RLX };
			//----------------------------------------------------------------

		}
    }




}
