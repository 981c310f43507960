/*
 * Builds the field mapping for the page type given to the constructor, registering the same
 * entries for TSD1 and TSD2 except for the temperature fields. Most numeric fields use the double
 * converter with its -1 default, DP_ABS uses the integer converter with -999, and DP_ART goes
 * through Converter_DruckverlustAus_Vent. Once every entry is added, InitializeOutputMap is called
 * and a single key group of six names is built.
 */
using elneTor;
using PelraVio.DataLogic.DataTransfer.Details;
using PelraVio.DataLogic.DataTransfer.Tables.Converter;
using System.Collections.Generic;

namespace PelraVio.DataLogic.DataTransfer.Tables
{
    internal sealed class TransferTable_VENT : TransferTable_Base
    {
        /// <summary>
        /// Init branches on PageType, so it runs only after the base constructor has received
        /// _kPageType.
        /// </summary>
        public TransferTable_VENT(elneTor.gbsPropertyType _kPageType) : base(_kPageType)
        {
            Init();
        }

        private void Init()
        {
            // In beiden Fällen gemeinsame keys:
            AddTransferTableEntry("KATREI_KEY", "_KATREI_KEY", "Code");
            AddTransferTableEntry("KATALOG", "_KATALOG", "Catalog");
            AddTransferTableEntry("SC_Raum_ID", "_SC_Raum_ID", "RoomNum");
            AddTransferTableEntry("RAUM_BEZ", "_BEZEICHNUNG", "RoomDesc");
            AddTransferTableEntry("BEMERKUNG", "_BEMERKUNG", "Comment");
            AddTransferTableEntry("POSITION", "_POSITION", "PosNum");

            // auch gemeinsam, aber Texte anderst benannt...
            AddTransferTableEntry("KATREI_FEST", "_KATREI_ROHR_FEST", "DN", Converter_GbsBoolToXdataString.Instance);
            AddTransferTableEntry("KATREI_REIHE", "_KATREI_REIHE", "Series", Converter_GbsBoolToXdataString.Instance);
            AddTransferTableEntry("DN_ROHR", "_DN_ROHR", "DisplayWidth", Converter_DoubleDefaultVarying.Instance);

            AddTransferTableEntry("DP_VENT", "_DP_VENT", "DevicePressLoss", Converter_DoubleDefaultVarying.Instance);
            AddTransferTableEntry("KVS", "_KVS", "Kvs", Converter_DoubleDefaultVarying.Instance);
            AddTransferTableEntry("KV", "_KV", "Kv", Converter_DoubleDefaultVarying.Instance);
            AddTransferTableEntry("EINSTELLUNG", "_EINSTELLUNG", "ValveSetting");
            AddTransferTableEntry("DP_NACH", "_DP_NACH", "PressOut", Converter_DoubleDefaultVarying.Instance);
            AddTransferTableEntry("DP_VOR", "_DP_VOR", "PressIn", Converter_DoubleDefaultVarying.Instance);
            AddTransferTableEntry("ZETA", "_ZETA", "Zeta", Converter_DoubleDefaultVarying.Instance);
            AddTransferTableEntry("H_GEO", "_H_GEO", "GeoAlt", Converter_DoubleDefaultVarying.Instance);
            // The only entry here using the integer converter, so its DefaultVarying is -999
            // instead of the double converter's -1.
            AddTransferTableEntry("DP_ABS", "_DP_ABS", "AbsPressLoss", Converter_IntegerDefaultVarying.Instance);
            // That converter maps codes 0, 2, 4, 5 and 999 explicitly; any other code is cast
            // straight to DruckverlustAus_Vent.
            AddTransferTableEntry("DP_ART", "_DP_ART", "PressLossFrom", Converter_DruckverlustAus_Vent.Instance);
            AddTransferTableEntry("DP_A", "_DP_A", "Dp_a", Converter_DoubleDefaultVarying.Instance);
            AddTransferTableEntry("P_ABWEICH", "_P_ABWEICH", "P_abweich", Converter_DoubleDefaultVarying.Instance);
            AddTransferTableEntry("ANTEIL_HK", "_ANTEIL_HK", "Anteil_hk");
            AddTransferTableEntry("DP_MIN", "_DP_MIN", "Dp_min", Converter_DoubleDefaultVarying.Instance);
            AddTransferTableEntry("XP_VORGABE", "_XP_VORGABE", "Xp_vorgabe", Converter_DoubleDefaultVarying.Instance);
            AddTransferTableEntry("XP_IST", "_XP_IST", "Xp_ist", Converter_DoubleDefaultVarying.Instance);

            // "Q" serves as both the first and the third name, and the local keeps the two
            // identical.
            var qxml = "Q";
            AddTransferTableEntry(qxml, "_Q", qxml, Converter_DoubleDefaultVarying.Instance);
            AddTransferTableEntry("Q_SOLL", "_Q_SOLL", "Q_soll", Converter_DoubleDefaultVarying.Instance);
            AddTransferTableEntry("ALTTYP2", "_ALTTYP2", "AltGBSTyp2");

            // TSD2 gets THETA_MISCH plus THETA mapped to Temperature; TSD1 gets only THETA, mapped
            // to Theta_misch. Any other page type gets neither entry.
            if (PageType == elneTor.gbsPropertyType.gbsPropType_TSD2)
            {
                AddTransferTableEntry("THETA_MISCH", "_THETA_MISCH", "Theta_misch", Converter_DoubleDefaultVarying.Instance);
                AddTransferTableEntry("THETA", "_THETA", "Temperature", Converter_DoubleDefaultVarying.Instance);
            }
            else if (PageType == elneTor.gbsPropertyType.gbsPropType_TSD1)
            {
                AddTransferTableEntry("THETA", "_THETA", "Theta_misch", Converter_DoubleDefaultVarying.Instance);
            }

            // Called only after all entries, including the page-specific THETA ones, have been
            // registered.
            InitializeOutputMap();

            // Die XData-Gruppen:
            var keyddw = new List<string> { "Catalog", "Name", "Width", "DN", "Series", "Code" };
            var gKeys = new TransferGroup("_varKeys", keyddw);
            gKeys.MakeDict();

            // Groups is replaced by a list holding just this key group; unlike the TSD table there
            // is no insulation key group.
            Groups = new List<TransferGroup> { gKeys };
        }
    }
}
