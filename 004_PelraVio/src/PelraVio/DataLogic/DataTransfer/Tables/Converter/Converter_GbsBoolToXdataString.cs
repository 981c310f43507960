/*
 * Converts between library boolean values and the strings "0" and "1". Reading relies on
 * AttributeValue.AsBool. Writing treats any value that converts to a non-zero integer as "1", so
 * true and 5 both give "1", while false and 0 give "0".
 */
using System;
using System.Diagnostics;

using PelraVio.Xdata;

namespace PelraVio.DataLogic.DataTransfer.Tables.Converter
{
	internal class Converter_GbsBoolToXdataString : Converter_Base
	{
		public static readonly Converter_GbsBoolToXdataString Instance = new Converter_GbsBoolToXdataString();

		public override Boolean Has_DefaultVarying
		{
			get
			{
				return false;
			}
		}
		public override Object DefaultVarying
		{
			get
			{
				return null;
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
				var type = _av.DataType;
				Boolean xx = _av.AsBool;
				return xx;
			}
			return null;
		}
		public override AttributeValue GbsToXdata(Object _dynValue)
		{
			if (_dynValue != null)
			{
				Int32 iRet = 0;
				try
				{
					iRet = System.Convert.ToInt32(_dynValue);
				}
				catch(Exception ex)
				{
					// Values that Convert.ToInt32 rejects are logged and written as "0" rather
					// than failing.
					iRet = 0;
					Debug.Print("GbsToXdata {0} -> {1}", _dynValue.ToString(), ex.Message);
				}

				return new AttributeValue(iRet == 0 ? "0" : "1");
			}
			return null;
		}
	}
}
