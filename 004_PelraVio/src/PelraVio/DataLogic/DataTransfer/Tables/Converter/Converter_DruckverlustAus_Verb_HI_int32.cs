/*
 * Converts one integer attribute in both directions between an Xdata AttributeValue and a boxed
 * int, and reports 999 as its default varying value. Both MustConvert flags are true, so the
 * converter runs on every transfer, not only when a type change is needed. Reading takes AsInt and
 * returns that integer unchanged. Writing accepts only a boxed int, turns it into its decimal
 * string and wraps that in a new AttributeValue. A null input, or any non-int object on the write
 * side, yields null.
 */
using PelraVio.Xdata;

using elneTor;

using static elneTor.DataInterface;

namespace PelraVio.DataLogic.DataTransfer.Tables.Converter
{
	/// <summary>
	/// Note:  This converter is keysetter field and variable at the same time! 
	/// Therefore we always have to convert
    /// </summary>
    internal class Converter_DruckverlustAus_Verb_HI_int32 : Converter_Base
    {
		/// <summary>
		/// Single shared instance that transfer tables pass when they register the DP_ART entry.
		/// </summary>
		public readonly static Converter_DruckverlustAus_Verb_HI_int32 Instance = new Converter_DruckverlustAus_Verb_HI_int32();

		public override bool Has_DefaultVarying { get { return (true); }  }
		public override object DefaultVarying { get { return (999); } }

		public override bool MustConvert_XdataToGbs { get { return (true); } }
        public override bool MustConvert_GbsToXdata { get { return (true); } }

        public override object XdataToGbs(AttributeValue _av) 
        {
            if(_av == null) return (null);
            else
            {
                int _dp_art = _av.AsInt;
                switch(_dp_art)
                {
                    case 0:
                    case 2:
                    case 4:
                    case 5:
                    case 999:
                        return(_dp_art);
                    default:
                        return(_dp_art); 
                }
            }
        }

        public override AttributeValue GbsToXdata(object _dynValue) 
        {
            if(_dynValue==null) return(null);
            else
            {
                System.Type _type = _dynValue.GetType();
                string _sValue = string.Empty;
                // The type check is exact, so a boxed long, short or double holding the same
                // number does not match and the method returns null.
                if (_type == typeof(int))
                {
                    int _dp_art = (int)_dynValue;
                    switch(_dp_art)
                    {
                        case 0:
                        case 2:
                        case 4:
                        case 5:
                        case 999:
                            _sValue = _dp_art.ToString();
                            break;
                        default:
                            _sValue = _dp_art.ToString();
                            break;
                    }
                    
                    return(new AttributeValue(_sValue));
                }
                else return(null);
            }

        }

	}
}
