using elneTor;
using PelraVio.Xdata;
using System.Runtime.CompilerServices;


namespace PelraVio.DataLogic.DataTransfer.Tables.Converter
{
    internal sealed class Converter_Richtlinie : Converter_Base
    {
        public static readonly Converter_Richtlinie Instance = new Converter_Richtlinie();

        public override bool Has_DefaultVarying  // must be returned as true for this Converter
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => true;
        }

        public override object DefaultVarying // (for this Converter: must be: GBS.Richtlinie.Richtlinie_nicht_gewaehlt)
        {
            get => Richtlinie.Richtlinie_nicht_gewaehlt;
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
                    case 0: return Richtlinie.DIN_1946_6;
                    case 1: return Richtlinie.EnEV2014_EnSimV2015;
                    case 999: return Richtlinie.Richtlinie_nicht_gewaehlt;
                }
                return (Richtlinie)dynIval;
            }
            return null;
        }

        public override AttributeValue GbsToXdata(object _dynValue)
        {
            if (_dynValue != null)
            {
                string e;
                if (_dynValue.GetType() == typeof(Richtlinie))
                {
                    Richtlinie e1 = (Richtlinie)_dynValue;
                    switch (e1)
                    {
                        case Richtlinie.DIN_1946_6:
                            e = "0";
                            break;
                        case Richtlinie.EnEV2014_EnSimV2015:
                            e = "1";
                            break;
                        case Richtlinie.Richtlinie_nicht_gewaehlt:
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
