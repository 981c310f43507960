/*
 * Describes one mapping row: the attribute name in the entity data, the data key in the
 * calculation library and the property name, plus either a converter or a varied-status value. The
 * three-argument constructor checks all names, and the other constructors chain to it before
 * setting their one extra value. The remaining members are plain accessors.
 */
using System;

using PelraVio.DataLogic.DataTransfer.Tables.Converter;

namespace PelraVio.DataLogic.DataTransfer.Details
{
	internal class TransferItem
	{
		private String xdataname;
		private String gbsdataname;
		private String gbspropname;
		private Converter_Base m_dtConverter;

		private Object variedstatus;

		private Type m_XdataType;

		public String XdataName
		{
			get
			{
				return xdataname;
			}
			set
			{
				xdataname = value;
			}
		}
		public String GbsDataName
		{
			get
			{
				return gbsdataname;
			}
			set
			{
				gbsdataname = value;
			}
		}
		public String GbsPropName
		{
			get
			{
				return gbspropname;
			}
			set
			{
				gbspropname = value;
			}
		}
		public Converter_Base DataConverter
		{
			get
			{
				return m_dtConverter;
			}
			set
			{
				m_dtConverter = value;
			}
		}
		public Object VariedStatus
		{
			get
			{
				return variedstatus;
			}
			set
			{
				variedstatus = value;
			}
		}

		/// <summary>
		/// The chain runs the name checks first; only VariedStatus is set here, so DataConverter
		/// stays null.
		/// </summary>
		public TransferItem(String _strXdataName, String _strGbsDataName, String _strGbsPropName, Object _dynVariedStatus) : this(_strXdataName, _strGbsDataName, _strGbsPropName)
		{
			this.VariedStatus = _dynVariedStatus;
		}
		public TransferItem(String _strXdataName, String _strGbsDataName, String _strGbsPropName, Converter_Base _dtConverter) : this(_strXdataName, _strGbsDataName, _strGbsPropName)
		{
			this.m_dtConverter = _dtConverter;
		}
		/// <summary>
		/// All three names must be non-null and non-empty, otherwise ArgumentNullException is
		/// thrown naming the parameter.
		/// </summary>
		public TransferItem(String _strXdataName, String _strGbsDataName, String _strGbsPropName)
		{
			if (String.IsNullOrEmpty(_strXdataName)) throw new ArgumentNullException("_strXdataName");
			if (String.IsNullOrEmpty(_strGbsDataName)) throw new ArgumentNullException("_strGbsDataName");
			if (String.IsNullOrEmpty(_strGbsPropName)) throw new ArgumentNullException("_strGbsPropName");

			this.GbsPropName = _strGbsPropName;
			this.GbsDataName = _strGbsDataName;
			this.XdataName = _strXdataName;
		}

		/// <summary>
		/// Joins the three names and the varied status with spaces; a null status is printed as the
		/// text "null".
		/// </summary>
		private String DebugDisplay()
		{
			return String.Format("{0:s} {1:s} {2:s} {3:s}", new Object[] { xdataname, gbsdataname, gbspropname, variedstatus == null ? "null" : variedstatus.ToString() });
		}

	}
}
