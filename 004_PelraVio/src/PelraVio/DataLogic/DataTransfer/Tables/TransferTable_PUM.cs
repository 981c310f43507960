/*
 * Fills the table with eleven rows at construction. Every row passes its value unchanged except
 * DPP_WAHL, which goes through the yes/no converter. The page type is passed to the base, which
 * turns unsupported types into ptUnknown.
 */
using PelraVio.DataLogic.DataTransfer.Tables.Converter;

namespace PelraVio.DataLogic.DataTransfer.Tables
{
	internal class TransferTable_PUM : TransferTable_Base
	{
		public TransferTable_PUM(elneTor.gbsPropertyType _kPageType) : base(_kPageType) {
			Init();
		}
		private void Init()
		{
			this.AddTransferTableEntry("KATALOG", "_KATALOG", "Catalog");
			this.AddTransferTableEntry("NAME", "_NAME", "Name");
			this.AddTransferTableEntry("POSITION", "_POSITION", "PosNum");
			this.AddTransferTableEntry("SC_Raum_ID", "_SC_Raum_ID", "RoomNum");
			// Here the attribute name and the data key differ, unlike on the other rows.
			this.AddTransferTableEntry("RAUM_BEZ", "_BEZEICHNUNG", "RoomDesc");
			this.AddTransferTableEntry("BEMERKUNG", "_BEMERKUNG", "Comment");
			this.AddTransferTableEntry("DPP_BER", "_DPP_BER", "Dpp_ber");
			this.AddTransferTableEntry("DPP_EINGABE", "_DPP_EINGABE", "Dpp_eingabe");
			this.AddTransferTableEntry("QDP", "_QDP", "Qdp");
			this.AddTransferTableEntry("MASS", "_MASS", "Mass");
			// Passing the shared singleton selects the converter overload, so this row has a
			// converter but no varied status.
			this.AddTransferTableEntry("DPP_WAHL", "_DPP_WAHL", "Dpp_wahl", Converter_EnumYesNo.Instance);
		}
	}
}
