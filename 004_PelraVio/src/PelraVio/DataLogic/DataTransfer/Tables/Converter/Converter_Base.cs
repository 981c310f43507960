/*
 * Default converter that converts nothing: every flag is false, there is no default varying value,
 * XdataToGbs returns its input unchanged and GbsToXdata returns a new empty AttributeValue.
 */
using System;

using PelraVio.Xdata;

namespace PelraVio.DataLogic.DataTransfer.Tables.Converter
{
	internal class Converter_Base
	{
		public static readonly AttributeValue AttributeValue_Empty = new AttributeValue();
		public virtual Boolean Has_DefaultVarying
		{
			get
			{
				return false;
			}
		}
		public virtual Object DefaultVarying
		{
			get
			{
				return null;
			}
		}
		public virtual Boolean MustConvert_XdataToGbs
		{
			get
			{
				return false;
			}
		}
		public virtual Boolean MustConvert_GbsToXdata
		{
			get
			{
				return false;
			}
		}

		public virtual Object XdataToGbs(AttributeValue _dynValue)
		{
			return _dynValue;
		}
		public virtual AttributeValue GbsToXdata(Object _dynValue)
		{
			return new AttributeValue();
		}
	}
}
