/*
 * Converts between the entity's integer pipe-type code and elneTor.Leitungsart. Codes 0 to 3 and
 * 999 map to named members, and any other integer is cast straight to the enum. The reverse
 * direction writes the same codes as strings. It accepts either the enum itself or any value that
 * Convert.ToInt32 can read.
 */
using System;
using System.Diagnostics;

using PelraVio.Xdata;

namespace PelraVio.DataLogic.DataTransfer.Tables.Converter
{
	internal class Converter_Leitungsart_HI_int32 : Converter_Base
	{
		public static readonly Converter_Leitungsart_HI_int32 Instance = new Converter_Leitungsart_HI_int32();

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
				return elneTor.Leitungsart.keineAngabe;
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

		/// <summary>
		/// A null input gives null. For example, AsInt 2 gives pvcMantelLeitung, while 7 gives
		/// (Leitungsart)7, because a C# enum cast does not need a named member.
		/// </summary>
		public override Object XdataToGbs(AttributeValue _av)
		{
			if (_av == null) return null;

			switch (_av.AsInt)
			{
				case 0: return elneTor.Leitungsart.kupferLeitung;
				case 1: return elneTor.Leitungsart.stahlLeitung;
				case 2: return elneTor.Leitungsart.pvcMantelLeitung;
				case 3: return elneTor.Leitungsart.stahlmantelLeitung;
				case 999: return elneTor.Leitungsart.keineAngabe;
				default:
					return (elneTor.Leitungsart)(_av.AsInt);
			}
		}
		public override AttributeValue GbsToXdata(Object _dynValue)
		{
			if (_dynValue == null) return null;

			// Normalises the input first: an enum value passes through and a convertible value is
			// cast. So "3" becomes stahlmantelLeitung and is written as "3", while anything that
			// cannot be converted gives null.
			Object qq = this.Try_Bugfix_SolarType(_dynValue);
			if ((qq != null) && (qq.GetType() == typeof(elneTor.Leitungsart)))
			{

				switch ((elneTor.Leitungsart)qq)
				{
					case elneTor.Leitungsart.kupferLeitung: return new AttributeValue("0");
					case elneTor.Leitungsart.stahlLeitung: return new AttributeValue("1");
					case elneTor.Leitungsart.pvcMantelLeitung: return new AttributeValue("2");
					case elneTor.Leitungsart.stahlmantelLeitung: return new AttributeValue("3");
					case elneTor.Leitungsart.keineAngabe: return new AttributeValue("999");
					default:
						// Values without a name are written as their underlying integer, so they
						// come back unchanged through XdataToGbs.
						return new AttributeValue(((Int32)(elneTor.Leitungsart)qq).ToString());
				}
			}
			return null;
		}

		private Object Try_Bugfix_SolarType(Object _dynValue)
		{
			if (_dynValue != null)
			{
				if (_dynValue.GetType() == typeof(elneTor.Leitungsart)) return _dynValue;
				try
				{
					// Convert.ToInt32 throws on non-numeric strings, on out-of-range numbers and
					// on non-convertible types; every such failure is logged and the method
					// returns null.
					Int32 iType = System.Convert.ToInt32(_dynValue);
					elneTor.Leitungsart kType = (elneTor.Leitungsart)iType;
					return kType;
				}
				catch (Exception ex)
				{
					Debug.Print("Try_Bugfix_SolarType: {0}", ex.Message);
				}
			}
			return null;
		}
	}
}
