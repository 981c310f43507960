/*
 * Registers seven entries for another table kind and one transfer group named _varKeys, whose
 * members are given by name strings. Several first and second names differ here, such as
 * KATREI_FEST with _KATREI_ROHR_FEST and RAUM_BEZ with _BEZEICHNUNG, so no one name of an entry
 * can be derived from the others.
 */
using System.Collections.Generic;

using elneTor;
using PelraVio.DataLogic.Default;

using PelraVio.DataLogic.DataTransfer.Tables.Converter;
using PelraVio.DataLogic.DataTransfer.Details;

namespace PelraVio.DataLogic.DataTransfer.Tables
{
    internal class TransferTable_VERT_VERTEIL : TransferTable_Base
    {
        public TransferTable_VERT_VERTEIL(elneTor.gbsPropertyType _kPageType) : 
            base(_kPageType)
        {
			Init();
		}

        private void Init() 
        {
            AddTransferTableEntry("KATREI_KEY", "_KATREI_KEY", "Code");
			AddTransferTableEntry("KATREI_FEST", "_KATREI_ROHR_FEST", "DN", Converter_GbsBoolToXdataString.Instance);
			AddTransferTableEntry("POSITION", "_POSITION", "PosNum");
			AddTransferTableEntry("SC_Raum_ID", "_SC_Raum_ID", "RoomNum");
			AddTransferTableEntry("RAUM_BEZ", "_BEZEICHNUNG", "RoomDesc");
			AddTransferTableEntry("BEMERKUNG", "_BEMERKUNG", "Comment");
			AddTransferTableEntry("THETA_VL", "_THETA_VL", "Theta_vl", Converter_DoubleDefaultVarying.Instance);

			//----------------------------------------------------------------
			TransferGroup _kGroup_VAR = new TransferGroup("_varKeys", new string[] 
                                                {
													"Catalog", 
													"Name", 
													"Width", 
													"DN", 
													"Series", 
													"Code", 
													});
			// MakeDict is run on the group before the group is stored in Groups.
			_kGroup_VAR.MakeDict();

			Groups = new List<TransferGroup> { _kGroup_VAR };
			//----------------------------------------------------------------
        }
    }
}
