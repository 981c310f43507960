/*
 * Builds data directory paths from a base directory stored in a current-user registry value and
 * records whether both settings files exist. The constructor computes everything once, and the
 * accessors only return the stored strings. These strings stay empty when the registry value is
 * missing or empty.
 */
using System;
using System.IO;
using Microsoft.Win32;

namespace PelraVio.DataLogic.Details
{
    internal class GbsPathes
    {
        #region Attribute:
        private string		m_strMasterDataPath;
		private string		m_strMasterDataForReadPath;
		private string		m_strLogosPath;
		private string		m_strS90VorgPath;
		private string		m_strH60VorgPath;
        private bool		m_bIsValid;
		#endregion

		#region Access:
		public string MasterDataPath()
		{
			return (m_strMasterDataPath);
		}

		public string MasterDataForReadPath()
		{
			return (m_strMasterDataForReadPath);
		}

		public string LogosPath()
		{
			return (m_strLogosPath);
		}

		public string S90VorgPath()
		{
			return (m_strS90VorgPath);
		}

		public string H60VorgPath()
		{
			return (m_strH60VorgPath);
		}
        
        public bool IsValid()
		{
			return (m_bIsValid);
		}
        #endregion

        public GbsPathes()
        {
			m_strMasterDataPath			= string.Empty;
			m_strMasterDataForReadPath	= string.Empty;
			m_strLogosPath				= string.Empty;
			m_strS90VorgPath			= string.Empty;
			m_strH60VorgPath			= string.Empty;
			m_bIsValid					= false;
			m_bIsValid					= _PrivateInitPathes();
        }

		private bool _PrivateInitPathes()
		{
			// The base is joined without a separator, so it must end in a backslash. For D:\Data\
			// the read path becomes D:\Data\Stamm.Ro\ and the S90 file becomes
			// D:\Data\Stamm.Ro\Objekte\SC\S90\ds90vorg.txt.
			string	strMasterData		= (string)Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\SOLAR COMPUTER\SOLAR32.ini\EinstellungenSC", "StammSchreiben", null);
			if(!string.IsNullOrEmpty(strMasterData))
			{
				//	...\Stamm.Ro\Objekte\SC\S90\ds90vorg.txt'
				m_strMasterDataPath				= string.Format(@"{0}Stamm\", strMasterData);
				string	strMasterDataForRead	= string.Format(@"{0}Stamm.Ro\", strMasterData);
				m_strMasterDataForReadPath		= strMasterDataForRead;
				m_strLogosPath					= string.Format(@"{0}Objekte\SC\SCA\", strMasterDataForRead);
				m_strS90VorgPath				= string.Format(@"{0}Objekte\SC\S90\ds90vorg.txt", m_strMasterDataForReadPath);
				m_strH60VorgPath				= string.Format(@"{0}Objekte\SC\H60\dh60vorg.txt", m_strMasterDataForReadPath);
                
				// Both settings files must exist for the paths to count as valid; the computed
				// paths are kept even when this check fails.
				if( File.Exists(m_strS90VorgPath) 
					&& File.Exists(m_strH60VorgPath)
				  )
				{
					return(true);
				}
            }
			return(false);
        }
    }
}
