using PelraVio.Xdata;
using System.Runtime.CompilerServices;


namespace PelraVio.DataLogic.DataTransfer.Tables.Converter
{

    internal sealed class Converter_DoubleDefaultVarying : Converter_Base
    {
        public static readonly Converter_DoubleDefaultVarying Instance = new Converter_DoubleDefaultVarying();

        public override bool Has_DefaultVarying  // must be returned as true for this Converter
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => true;
        }

        public override object DefaultVarying // (for this Converter: must be: double.Negative)
        {
            get => -1d;  // (-1 instead of "NegativeInfinity"; to avoid problems when converting it to XData!)
        }

        // Indicates whether this convert actually needs to convert each XData value to a corresponding typed object;
        // or, eg with int32, whether it just hads it over as it is.
        public override bool MustConvert_XdataToGbs
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => false;
        }

        // Indicates whether this convert actually needs to convert each GBS value to a string in XData; or, 
        // eg with GBS.StatType, whether it can count on it beeing a suitable string anyway.
        public override bool MustConvert_GbsToXdata
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => false;
        }

        public override object XdataToGbs(AttributeValue _av)
        {
            return null;
        }

        public override AttributeValue GbsToXdata(object _dynValue)
        {
            return null;
        }
    }
}
