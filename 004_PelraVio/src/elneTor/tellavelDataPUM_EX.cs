/*
 * Plain data record of text fields, a yes/no choice and four numbers, which the properties class
 * copies from.
 */
namespace elneTor
{
	internal class gbsDataPUM_EX
	{
		public enumYesNo _DPP_WAHL;

		public string _POSITION;

		public string _SC_Raum_ID;

		public string _BEZEICHNUNG;

		public string _BEMERKUNG;

		public string _KATALOG;

		public string _NAME;

		public string path;

		public double _DPP_BER;

		public double _DPP_EINGABE;

		public double _QDP;

		public double _MASS;

		public gbsDataPUM_EX()
		{
			_DPP_WAHL = enumYesNo.No;
			_DPP_BER = 0.0;
			_DPP_EINGABE = 0.0;
			_QDP = 0.0;
			_MASS = 0.0;
		}
	}
}
