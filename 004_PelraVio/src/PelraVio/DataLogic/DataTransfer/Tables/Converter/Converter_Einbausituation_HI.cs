using elneTor;
using PelraVio.Xdata;
using System.Runtime.CompilerServices;

namespace PelraVio.DataLogic.DataTransfer.Tables.Converter
{
    internal sealed class Converter_Einbausituation_HI : Converter_Base
    {
        public static readonly Converter_Einbausituation_HI Instance = new Converter_Einbausituation_HI();

        public override bool Has_DefaultVarying  // must be returned as true for this Converter
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => true;
        }

        public override object DefaultVarying // (for this Converter: must be: Einbausituation_HI.Einbausituation__nicht_gewaehlt)
        {
            get => Einbausituation_HI.Einbausituation__nicht_gewaehlt;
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
                    case 0: return Einbausituation_HI.Einbausituation__gedaemmt;
                    case 1: return Einbausituation_HI.Einbausituation_in_Vorwandinstallation;
                    case 2: return Einbausituation_HI.Einbausituation_in_Estrich;
                    case 999: return Einbausituation_HI.Einbausituation__nicht_gewaehlt;
                }
                return (Einbausituation_HI)dynIval;
            }
            return null;
        }

        public override AttributeValue GbsToXdata(object _dynValue)
        {
            if (_dynValue != null)
            {
                string e;
                if (_dynValue.GetType() == typeof(Einbausituation_HI))
                {
                    Einbausituation_HI e1 = (Einbausituation_HI)_dynValue;
                    switch (e1)
                    {
                        case Einbausituation_HI.Einbausituation__gedaemmt:
                            e = "0";
                            break;
                        case Einbausituation_HI.Einbausituation_in_Vorwandinstallation:
                            e = "1";
                            break;
                        case Einbausituation_HI.Einbausituation_in_Estrich:
                            e = "2";
                            break;
                        case Einbausituation_HI.Einbausituation__nicht_gewaehlt:
                            e = "999";
                            break;
                        default:
                            e = ((int)e1).ToString();
                            break;
                    }

                    var retAv = new AttributeValue(e);
                    return retAv;
                }
            }
            return null;
        }
    }
}
