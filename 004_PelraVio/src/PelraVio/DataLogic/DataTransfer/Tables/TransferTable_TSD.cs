/*
 * Builds the field mapping for the TSD1 and TSD2 property pages. Each AddTransferTableEntry call
 * pairs three names with an optional converter, and the page type given to the constructor decides
 * which VERLEGEART variant is registered. Two key groups of six names each are attached at the
 * end.
 */
using elneTor;
using PelraVio.DataLogic.DataTransfer.Details;
using PelraVio.DataLogic.DataTransfer.Tables.Converter;
using System.Collections.Generic;

namespace PelraVio.DataLogic.DataTransfer.Tables
{
    internal sealed class TransferTable_TSD : TransferTable_Base
    {
        /// <summary>
        /// Init branches on PageType, so it runs only after base(_kPageType) has completed.
        /// </summary>
        public TransferTable_TSD(elneTor.gbsPropertyType _kPageType) : base(_kPageType)
        {
            Init();
        }

        private void Init()
        {
            // Gemeinsame keys:
            AddTransferTableEntry("KATREI_DAEMM_FEST", "_KATREI_DAEMM_FEST", "InsDN", Converter_GbsBoolToXdataString.Instance);
            AddTransferTableEntry("KATREI_DAEMM_REIHE", "_KATREI_DAEMM_REIHE", "InsSeries", Converter_GbsBoolToXdataString.Instance);
            AddTransferTableEntry("KATREI_ROHR_FEST", "_KATREI_ROHR_FEST", "DN", Converter_GbsBoolToXdataString.Instance);
            AddTransferTableEntry("KATREI_ROHR_REIHE", "_KATREI_ROHR_REIHE", "Series", Converter_GbsBoolToXdataString.Instance);

            AddTransferTableEntry("KATREI_DAEMM_KEY", "_KATREI_DAEMM_KEY", "InsCode");
            AddTransferTableEntry("KATREI_ROHR_KEY", "_KATREI_ROHR_KEY", "Code");

            // Widths, lengths and the temperature use the double converter, whose DefaultVarying
            // is -1 and whose MustConvert flags are both false.
            AddTransferTableEntry("DN_ROHR", "_DN_ROHR", "DisplayWidth", Converter_DoubleDefaultVarying.Instance);

            AddTransferTableEntry("L_GEZEICHNET", "_L_GEZEICHNET", "DisplayLength", Converter_DoubleDefaultVarying.Instance);
            AddTransferTableEntry("L_MANUELL", "_L_MANUELL", "ManualLength", Converter_DoubleDefaultVarying.Instance);
            AddTransferTableEntry("THETA_U", "_THETA_U", "InsTemperature", Converter_DoubleDefaultVarying.Instance);
            AddTransferTableEntry("LEITUNGSART", "_LEITUNGSART", "PipeType", Converter_Leitungsart_HI_int32.Instance);
            AddTransferTableEntry("FS_MATERIAL", "_FS_MATERIAL", "fsMaterial");
            AddTransferTableEntry("ANFORDERUNG", "_ANFORDERUNG", "InsRequirement", Converter_Anforderung.Instance);
            // The first and second names differ here: DAEMM_BERART is paired with _RICHTLINIE and
            // the Richtlinie converter, which uses 999 for 'not chosen'.
            AddTransferTableEntry("DAEMM_BERART", "_RICHTLINIE", "InsGuideline", Converter_Richtlinie.Instance);
            AddTransferTableEntry("DAEMM_VORH", "_DAEMM_VORH", "InsYesNo", Converter_EnumYesNo.Instance);
            AddTransferTableEntry("FST_BIEGUNG", "_FST_BIEGUNG", "Umlenkungen", Converter_EnumYesNo.Instance);
            AddTransferTableEntry("L_KORRIGIEREN", "_L_KORRIGIEREN", "LengthYesNo", Converter_EnumYesNo.Instance);

            // TSD1 und TSD2 mit unterschiedlichen keys:
            if (PageType == elneTor.gbsPropertyType.gbsPropType_TSD1)
            {
                // TSD1 uses the Einbausituation converter, with codes 0 to 9 and 999.
                AddTransferTableEntry("VERLEGEART", "_VERLEGEART", "InsInstallation", Converter_Einbausituation.Instance);
            }
            else if (PageType == elneTor.gbsPropertyType.gbsPropType_TSD2)
            {
                // TSD2 keeps the first name but pairs it with _VERLEGEART_HI, InsInstallation_HI
                // and the converter for three situations plus 999. Any other page type gets no
                // VERLEGEART entry at all.
                AddTransferTableEntry("VERLEGEART", "_VERLEGEART_HI", "InsInstallation_HI", Converter_Einbausituation_HI.Instance);
            }

            var keyddw = new List<string> { "Catalog", "Name", "Width", "DN", "Series", "Code" };
            var gKeys = new TransferGroup("_varKeys", keyddw);

            var keyInsddw = new List<string> { "InsCatalog", "InsName", "InsWidth", "InsDN", "InsSeries", "InsCode" };
            var gInsKeys = new TransferGroup("_varInsKeys", keyInsddw);

            // Groups is replaced as a whole, holding the pipe key group first and the insulation
            // key group second.
            Groups = new List<TransferGroup> { gKeys, gInsKeys };
            gKeys.MakeDict();
        }
    }
}
