/*
 * Maps integer codes to elneTor.enumYesNo and back. The codes 0, 1, 100 and 999 map to Nein, Ja,
 * unter20Texte and Empty, and the reverse writes the same codes as strings. Other integers are
 * cast in both directions, so they survive a round trip.
 */
using System;

using PelraVio.Xdata;

namespace PelraVio.DataLogic.DataTransfer.Tables.Converter
{
	internal class Converter_EnumYesNo : Converter_Base
	{
		public static readonly Converter_EnumYesNo Instance = new Converter_EnumYesNo();

		public override Boolean Has_DefaultVarying
		{
			get
			{
				return true;
			}
		}
		public override Object DefaultVarying
		{
			get {
				return elneTor.enumYesNo.Empty;
			}
		}
		public override Boolean MustConvert_XdataToGbs
		{
			get
			{
				return true;
			}
		}
		public override Boolean MustConvert_GbsToXdata
		{
			get
			{
				return true;
			}
		}

		public override Object XdataToGbs(AttributeValue _av)
		{
			if (_av != null)
			{
				Int32 iRet = _av.AsInt;
				switch (iRet)
				{
					case 0: return elneTor.enumYesNo.Nein;
					case 1: return elneTor.enumYesNo.Ja;
					case 100: return elneTor.enumYesNo.unter20Texte;
					case 999: return elneTor.enumYesNo.Empty;
					// An unnamed code such as 5 becomes (enumYesNo)5 and is written back as "5" in
					// GbsToXdata.
					default: return (elneTor.enumYesNo) iRet;
				}
			}
			return null;
		}
		public override AttributeValue GbsToXdata(Object _dynValue)
		{
			if (_dynValue != null)
			{
				// Only a value of the exact type enumYesNo is accepted; a boxed integer or a
				// string gives null, unlike in the pipe-type converter.
				if (_dynValue.GetType() == typeof(elneTor.enumYesNo))
				{
					String strRet;

					switch ((elneTor.enumYesNo)_dynValue)
					{
						case elneTor.enumYesNo.Nein: strRet = "0"; break;
						case elneTor.enumYesNo.Ja: strRet = "1"; break;
						case elneTor.enumYesNo.unter20Texte: strRet = "100"; break;
						case elneTor.enumYesNo.Empty: strRet = "999"; break;
						default:
							strRet = ((Int32)_dynValue).ToString();
							break;
					}
					return new AttributeValue(strRet);
				}
			}
			return null;
		}
	}
}
