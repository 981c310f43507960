/*
 * Translates the installation-situation enum Einbausituation to and from the integer codes held in
 * XData attribute values, through one shared instance that TransferTable_TSD registers for the
 * TSD1 page's VERLEGEART entry. XdataToGbs reads the attribute as an int and picks an enum member;
 * GbsToXdata turns a boxed Einbausituation back into its code string. Codes 0 to 9 and 999 are
 * mapped explicitly in both directions, so each of them round-trips. Any other number is passed
 * through as a plain cast on the way in and as its integer text on the way out.
 */
using elneTor;
using PelraVio.Xdata;
using System.Runtime.CompilerServices;

namespace PelraVio.DataLogic.DataTransfer.Tables.Converter
{
    internal sealed class Converter_Einbausituation : Converter_Base
    {
        /// <summary>
        /// Stateless singleton: the transfer tables register this one instance instead of creating
        /// new converters.
        /// </summary>
        public static readonly Converter_Einbausituation Instance = new Converter_Einbausituation();

        public override bool Has_DefaultVarying  // must be returned as true for this Converter
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => true;
        }

        /// <summary>
        /// The 'not chosen' member, which GbsToXdata writes as "999" and XdataToGbs returns again
        /// when it reads 999.
        /// </summary>
        public override object DefaultVarying // (for this Converter: must be: Einbausituation.Einbausituation__nicht_gewaehlt)
        {
            get => Einbausituation.Einbausituation__nicht_gewaehlt;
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

        /// <summary>
        /// Example: an attribute whose AsInt is 3 yields Einbausituation_in_Vorwandinstallationen.
        /// A null attribute yields null, not DefaultVarying.
        /// </summary>
        public override object XdataToGbs(AttributeValue _av)
        {
            if (_av != null)
            {
                int dynIval = _av.AsInt;

                switch (dynIval)
                {
                    case 999: return Einbausituation.Einbausituation__nicht_gewaehlt;
                    case 0: return Einbausituation.Einbausituation_im_Boden;
                    case 1: return Einbausituation.Einbausituation_in_Kanaelen_offen;
                    case 2: return Einbausituation.Einbausituation_in_Kanaelen_ueberdeckt;
                    case 3: return Einbausituation.Einbausituation_in_Vorwandinstallationen;
                    case 4: return Einbausituation.Einbausituation_im_Fussbodenaufbau;
                    case 5: return Einbausituation.Einbausituation_im_Estrich;
                    case 6: return Einbausituation.Einbausituation_im_Flachdach;
                    case 7: return Einbausituation.Einbausituation_im_Schraegdach;
                    case 8: return Einbausituation.Einbausituation_unter_Daemmung_auf_Sparren_Balken;
                    case 9: return Einbausituation.Einbausituation_unter_Daemmung_auf_Deckenbalken;
                }
                // Codes outside 0..9 and 999, e.g. 12, are cast unchanged to the enum type, so the
                // result can be a value with no named member.
                return (Einbausituation)dynIval;
            }
            return null;
        }

        public override AttributeValue GbsToXdata(object _dynValue)
        {
            if (_dynValue != null)
            {
                string e;
                // Exact type check: a boxed int or a value of another enum type, even one holding
                // the same number, fails it and the method returns null.
                if (_dynValue.GetType() == typeof(Einbausituation))
                {
                    Einbausituation e1 = (Einbausituation)_dynValue;
                    switch (e1)
                    {
                        case Einbausituation.Einbausituation__nicht_gewaehlt:
                            e = "999";
                            break;
                        case Einbausituation.Einbausituation_im_Boden:
                            e = "0";
                            break;
                        case Einbausituation.Einbausituation_in_Kanaelen_offen:
                            e = "1";
                            break;
                        case Einbausituation.Einbausituation_in_Kanaelen_ueberdeckt:
                            e = "2";
                            break;
                        case Einbausituation.Einbausituation_in_Vorwandinstallationen:
                            e = "3";
                            break;
                        case Einbausituation.Einbausituation_im_Fussbodenaufbau:
                            e = "4";
                            break;
                        case Einbausituation.Einbausituation_im_Estrich:
                            e = "5";
                            break;
                        case Einbausituation.Einbausituation_im_Flachdach:
                            e = "6";
                            break;
                        case Einbausituation.Einbausituation_im_Schraegdach:
                            e = "7";
                            break;
                        case Einbausituation.Einbausituation_unter_Daemmung_auf_Sparren_Balken:
                            e = "8";
                            break;
                        case Einbausituation.Einbausituation_unter_Daemmung_auf_Deckenbalken:
                            e = "9";
                            break;
                        // Members not listed above and unnamed values are written as their integer
                        // text, mirroring the plain cast in XdataToGbs, so (Einbausituation)12 is
                        // stored as "12" and read back as 12.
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
