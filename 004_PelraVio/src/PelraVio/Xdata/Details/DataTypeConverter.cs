/*
 * Converts an AttributeValue holding a string, double or int to an int; a null value or any other
 * data type returns false with 0.
 */
using PelraVio.Constants;

namespace PelraVio.Xdata.Details
{
    internal class DataTypeConverter
    {
        public static bool ConvertToInt(AttributeValue _av, ref int _value)
        {
            _value = 0;
            if(_av != null)
            {
                switch(_av.DataType)
                {
	                case DataTypes.kString:
                    {
                        return (int.TryParse(_av.AsString, out _value));
                    }
                    case DataTypes.kDouble:
                    {
                        // The cast truncates toward zero and succeeds only when nothing was cut:
                        // 3.0 gives 3 and true, while 3.7 leaves 3 in the output but returns
                        // false.
                        int	_dInt	= (int)_av.AsDouble;
                        _value		=  _dInt;
                        return (_dInt == _av.AsDouble);
                    }
                    case DataTypes.kInt:
                    {
                        _value		= _av.AsInt;
                        return (true);
					}
				}
			}
			return (false);
        }
    }
}
