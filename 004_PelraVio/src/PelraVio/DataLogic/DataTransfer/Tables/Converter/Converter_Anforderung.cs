using elneTor;
using PelraVio.Xdata;
using System.Runtime.CompilerServices;


namespace PelraVio.DataLogic.DataTransfer.Tables.Converter
{
    internal sealed class Converter_Anforderung : Converter_Base
    {
        public static readonly Converter_Anforderung Instance = new Converter_Anforderung();

        public override bool Has_DefaultVarying  // must be returned as true for this Converter
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => true;
        }

        public override object DefaultVarying // (for this Converter: must be: const.ANFORDERUNG_nicht_vorgegeben)
        {
            get => Anforderung.ANFORDERUNG_nicht_vorgegeben;
        }

        // Indicates whether this convert actually needs to convert each XData value to a corresponding typed object;
        // or, eg with int32, whether it just hads it over as it is.
        public override bool MustConvert_XdataToGbs
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => true;
        }

        // Indicates whether this convert actually needs to convert each GBS value to a string in XData; or, 
        // eg with GBS.StatType, whether it can count on it beeing a suitable string anyway.
        public override bool MustConvert_GbsToXdata
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => true;
        }

        public override object XdataToGbs(AttributeValue _av)
        {
            if (_av != null)
            {
                int dynIval = _av.AsInt;

                switch (dynIval)
                {
                    case 0: return Anforderung.ANFORDERUNG_2;
                    case 1: return Anforderung.ANFORDERUNG_1;
                    case 2: return Anforderung.ANFORDERUNG_3;
                    case 3: return Anforderung.ANFORDERUNG_DIN_1988;
                    case 4: return Anforderung.ANFORDERUNG_selektiv;
                    case 999: return Anforderung.ANFORDERUNG_nicht_vorgegeben;
                }
                return (Anforderung)dynIval;
            }
            return null;
        }

        public override AttributeValue GbsToXdata(object _dynValue)
        {
            if (_dynValue != null)
            {
                if (_dynValue.GetType() == typeof(Anforderung))
                {
                    Anforderung e1 = (Anforderung)_dynValue;
                    string value;

                    switch (e1)
                    {
                        case Anforderung.ANFORDERUNG_DIN_1988:
                            value = "3";
                            break;
                        case Anforderung.ANFORDERUNG_1:
                            value = "1";
                            break;
                        case Anforderung.ANFORDERUNG_2:
                            value = "0";
                            break;
                        case Anforderung.ANFORDERUNG_3:
                            value = "2";
                            break;
                        case Anforderung.ANFORDERUNG_selektiv:
                            value = "4";
                            break;
                        case Anforderung.ANFORDERUNG_nicht_vorgegeben:
                            value = "999";
                            break;
                        default:
                            value = ((int)e1).ToString();
                            break;
                    }

                    var retAv = new AttributeValue(value);
                    return retAv;
                }
            }
            return null;
        }
    }
}
