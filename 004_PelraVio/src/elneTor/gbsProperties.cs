using System;
using System.ComponentModel;

namespace elneTor
{
	internal class gbsPropertiesSONST_MISCH_EX : elneTor.gbsPropertiesSONST_MISCH
	{
		/// <summary>
		/// Copies five values from the data object into the displayed properties; a null data
		/// object throws NullReferenceException on the first access.
		/// </summary>
		public gbsPropertiesSONST_MISCH_EX( elneTor.gbsDataSONST_MISCH_EX _data )
		: base()
		{
			this.Theta_misch = _data._THETA_MISCH;
			this.PosNum = _data._POSITION;
			this.RoomNum = _data._SC_Raum_ID;
			this.RoomDesc = _data._BEZEICHNUNG;
			this.Comment = _data._BEMERKUNG;
		}
	} // class
} // namespace

namespace elneTor
{
	/// <summary>
	/// Data for the error page: a kind of error plus a text, starting as NONE with an empty text.
	/// </summary>
	internal class gbsDataERROR_Page
	{
		public elneTor.gbsDataERROR_Page.ErrorType _ERRORTYPE = elneTor.gbsDataERROR_Page.ErrorType.NONE;

		public string _TEXT = String.Empty;

		public enum ErrorType
		{
			NONE = 0x0,
			CATALOG_MISSING = 0x1,
			KATREI_KEY = 0x2
		}
	}
}

namespace elneTor
{
	using System;
	using System.ComponentModel;

	internal class gbsPropertiesERROR_Page : elneTor.gbsProperties
	{
		[ReadOnly( true )]
		[DisplayName( "Katalogverweis" )]
		[Description( "Katalogverweis nicht gefunden. Bitte dazugehörige Stammdaten in WELBEZA installieren." )]
		[Browsable( true )]
		[Category( "\tHinweis" )]
		public string Text
		{
			get
			{
				return this.m_text;
			}
			// Null and empty both end as String.Empty, so the getter never returns null.
			set
			{
				if ( string.IsNullOrEmpty( value ) )
				{
					this.m_text = String.Empty;
				}
				else
				{
					this.m_text = value;
				}
			}
		}

		private string m_text = String.Empty;

		/// <summary>
		/// OK is false only when data is null; any data object, even one with an empty _TEXT, gives
		/// OK = true, and then Text stays empty.
		/// </summary>
		public gbsPropertiesERROR_Page( elneTor.gbsDataERROR_Page data )
		{
			this.OK = false;
			if ( data != null )
			{
				if ( !string.IsNullOrEmpty( data._TEXT ) )
				{
					this.Text = data._TEXT;
				}
				this.OK = true;
			}
		}
	} // class
} // namespace
