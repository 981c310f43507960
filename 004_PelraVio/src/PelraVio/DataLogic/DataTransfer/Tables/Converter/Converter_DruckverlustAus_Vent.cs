using elneTor;
using PelraVio.Xdata;
using System.Runtime.CompilerServices;

namespace PelraVio.DataLogic.DataTransfer.Tables.Converter
{
    internal sealed class Converter_DruckverlustAus_Vent : Converter_Base
    {
        public static readonly Converter_DruckverlustAus_Vent Instance = new Converter_DruckverlustAus_Vent();

        public override bool Has_DefaultVarying  // must be returned as true for this Converter
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => true;
        }

        public override object DefaultVarying // (for this Converter: must be: DruckverlustAus_Vent._0un_1Vor_2Ein__nicht_gewaehlt)
        {
            get => DruckverlustAus_Vent._0un_1Vor_2Ein__nicht_gewaehlt;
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
                    case 0: return DruckverlustAus_Vent._0un_1Vor_2Ein_0BufferSymBiv;
                    case 2: return DruckverlustAus_Vent._0un_1Vor_2Ein_2BufferSymUni;
                    case 4: return DruckverlustAus_Vent._0un_1Vor_2Ein_4BufferAsymBiv;
                    case 5: return DruckverlustAus_Vent._0un_1Vor_2Ein_5BufferAsymUni;
                    case 999: return DruckverlustAus_Vent._0un_1Vor_2Ein__nicht_gewaehlt;
                }
                return (DruckverlustAus_Vent)dynIval;
            }
            return null;
        }

        public override AttributeValue GbsToXdata(object _dynValue)
        {
            if (_dynValue != null)
            {
                string e;
                if (_dynValue.GetType() == typeof(DruckverlustAus_Vent))
                {
                    DruckverlustAus_Vent e1 = (DruckverlustAus_Vent)_dynValue;
                    switch (e1)
                    {
                        case DruckverlustAus_Vent._0un_1Vor_2Ein_0BufferSymBiv:
                            e = "0";
                            break;
                        case DruckverlustAus_Vent._0un_1Vor_2Ein_2BufferSymUni:
                            e = "2";
                            break;
                        case DruckverlustAus_Vent._0un_1Vor_2Ein_4BufferAsymBiv:
                            e = "4";
                            break;
                        case DruckverlustAus_Vent._0un_1Vor_2Ein_5BufferAsymUni:
                            e = "5";
                            break;
                        case DruckverlustAus_Vent._0un_1Vor_2Ein__nicht_gewaehlt:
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
