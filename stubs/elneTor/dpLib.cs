// Stand-in for the outside library elneTor.dll: the default settings files (ds90vorg.txt for the
// master data, dh60vorg.txt for the circuits) that give the default catalogue keys per object type.
// Plain form read here: one entry a line, "TYP1;TYP2;KEY;SERIES;FIXDN" (SERIES/FIXDN 0 or 1);
// insulation entries as "D;TYP2;KEY;SERIES;FIXDN". Lines starting with '#' are comments.
using System;
using System.Collections.Generic;
using System.IO;

namespace elneTor
{
	public static class DataInterface
	{
	} // class

	public static class dpLib
	{
		public abstract class VORG
		{
			private readonly List<string[]> m_lstEntries = new List<string[]>();

			protected VORG( FileInfo _file )
			{
				if ( _file != null && _file.Exists )
				{
					foreach ( string strLine in File.ReadAllLines( _file.FullName ) )
					{
						string[] parts = strLine.Split( ';' );
						if ( parts.Length >= 5 && !strLine.StartsWith( "#" ) )
						{
							m_lstEntries.Add( parts );
						}
					}
				}
			}

			/// <summary>
			/// Key of the first (or, for the second input, the second) entry of the object type.
			/// </summary>
			public string GetKey( int _key1, int _key2, out bool _bSeries, out bool _bFixDN, bool _bIsSecondInput )
			{
				return _Find( _key1.ToString(), _key2, _bIsSecondInput ? 1 : 0, out _bSeries, out _bFixDN );
			}

			public string GetInsKeyPipe( int _key2, out bool _bSeries, out bool _bFixDN )
			{
				return _Find( "D", _key2, 0, out _bSeries, out _bFixDN );
			}

			private string _Find( string _strKey1, int _key2, int _iSkip, out bool _bSeries, out bool _bFixDN )
			{
				_bSeries = false;
				_bFixDN = false;
				foreach ( string[] entry in m_lstEntries )
				{
					if ( entry[0].Trim() == _strKey1 && entry[1].Trim() == _key2.ToString() && _iSkip-- == 0 )
					{
						_bSeries = entry[3].Trim() == "1";
						_bFixDN = entry[4].Trim() == "1";
						return entry[2].Trim();
					}
				}
				return null;
			}
		} // class

		public class DS90VORG : VORG
		{
			public DS90VORG( FileInfo _file ) : base( _file ) { }
		} // class

		public class DH60VORG : VORG
		{
			public DH60VORG( FileInfo _file ) : base( _file ) { }
		} // class
	} // class
} // namespace
