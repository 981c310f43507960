/*
 * Fills the table with five rows at construction, none with a converter, so every value passes
 * unchanged in both directions.
 */
namespace PelraVio.DataLogic.DataTransfer.Tables
{
	internal class TransferTable_SONST_MISCH : TransferTable_Base
	{
		public TransferTable_SONST_MISCH(elneTor.gbsPropertyType _kPageType) : base(_kPageType)
		{
			Init();
		}
		private void Init()
		{
			this.AddTransferTableEntry("POSITION", "_POSITION", "PosNum");
			this.AddTransferTableEntry("SC_Raum_ID", "_SC_Raum_ID", "RoomNum");
			this.AddTransferTableEntry("RAUM_BEZ", "_BEZEICHNUNG", "RoomDesc");
			this.AddTransferTableEntry("BEMERKUNG", "_BEMERKUNG", "Comment");
			this.AddTransferTableEntry("THETA_MISCH", "_THETA_MISCH", "Theta_misch");
		}
	}
}
