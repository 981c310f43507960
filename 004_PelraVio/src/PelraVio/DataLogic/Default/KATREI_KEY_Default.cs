/*
 * Looks up a key string with two flags in a settings file chosen by page type and wraps the result
 * in KATREI_KEY_Data. The constructor resolves the file through GbsPathes: kMaster loads DS90VORG
 * from the S90 path, and kCircuit loads DH60VORG from the H60 path. For any other page type, or
 * when GbsPathes reports invalid paths, the settings stay null, IsValid is false and every read
 * method returns null. Each read turns an empty key or any exception into null, writing the
 * exception message only to debug output.
 */
using System;

using PelraVio.DataLogic.Details;

using elneTor;
using static elneTor.dpLib;
using PelraVio.Xdata.Details;


namespace PelraVio.DataLogic.Default
{
    internal class KATREI_KEY_Default
    {
        /// <summary>
        /// Only kSecond changes a lookup; kNone and kFirst both pass false as the second-input flag
        /// to GetKey.
        /// </summary>
        public enum ReadMode
        {
            kNone,
            kFirst,
            kSecond
        }
		
        private gbsPropertyType	m_kPageType;
		private VORG			m_dftSettings;
		public bool IsValid { get { return ((m_dftSettings != null) ? true : false);  } }

        public KATREI_KEY_Default(gbsPropertyType _kPageType)
        {
			m_kPageType		= _kPageType;
			m_dftSettings	= null;
			_Init();
        }

        public KATREI_KEY_Data ReadNormalKey(int _key1, int _key2, KATREI_KEY_Default.ReadMode _kReadMode)
        {
			/*
			 *	KATREI_KEY_Data generisch lesen
			 * 
			 */
			if(m_dftSettings != null)
			{
				try
				{
					bool bIsSecondInput = (_kReadMode == ReadMode.kSecond) ? true : false;
					bool bSeries, bFixDN;
					string strKATREI_KEY = m_dftSettings.GetKey(_key1, _key2, out bSeries, out bFixDN, bIsSecondInput);
				
					if(!string.IsNullOrEmpty(strKATREI_KEY))
					{
                        return(new KATREI_KEY_Data()
						{
							Key = strKATREI_KEY,
							Series = bSeries,
							FixDN = bFixDN
						});
                    }
				}
				catch(Exception ex)
				{
					System.Diagnostics.Debug.Print("KATREI_KEY_Default::ReadNormalKey: {0}", ex.Message);
				}
			}
            return(null);
		}

        /// <summary>
        /// Reads both lookup keys from the given Xdata properties instead of taking them directly.
        /// The int arguments act only as defaults for AccessAttributeValueAsInt, and a failed read
        /// returns null, so GetKey only receives values read from the attributes. Example: a type
        /// attribute stored as the double 2.0 gives key 2, while 2.5, or a set holding two values,
        /// makes the method return null.
        /// </summary>
        public KATREI_KEY_Data ReadNormalKey(PelraVio.Xdata.XdataProperties _xdProps, string typeAttributeName, int typeValue, string sortAttributeName, int sortValue, KATREI_KEY_Default.ReadMode _kReadMode) {
            /*
			 *	KATREI_KEY_Data - KeyVL generisch lesen
			 * 
			 */
            if(!string.IsNullOrEmpty(typeAttributeName) && !string.IsNullOrEmpty(sortAttributeName)) {
                int k1 = typeValue;
                int k2cnt = 1;
                bool IsValid_1 = AccessAttributeValueAsInt(_xdProps, typeAttributeName, typeValue, ref k1, ref k2cnt);
				int k2 = sortValue;
				int k2cnt2 = 1;
                bool IsValid_2 = AccessAttributeValueAsInt(_xdProps, sortAttributeName, sortValue, ref k2, ref k2cnt2);
                if(IsValid_1 && IsValid_2 && (k2cnt == 1) && (k2cnt2 == 1)) {
                    try {
                        var kVORG = m_dftSettings;
                        if(kVORG != null) {
				            bool bIsSecondInput = (_kReadMode == ReadMode.kSecond) ? true : false;
                            bool bSeries, bFixDN;
				            string strKATREI_KEY = kVORG.GetKey(k1, k2, out bSeries, out bFixDN, bIsSecondInput);
                    
				            if(!string.IsNullOrEmpty(strKATREI_KEY))
				            {
                                return(new KATREI_KEY_Data()
					            {
						            Key = strKATREI_KEY,
						            Series = bSeries,
						            FixDN = bFixDN
					            });
                            }
                        }
                    }
                    catch(Exception ex)
                    {
                        System.Diagnostics.Debug.Print("KATREI_KEY_Default::ReadKey: {0}", ex.Message);
                    }
				    return(null);
                }
            }
            return(null);

        }

        /// <summary>
        /// Insulation keys use GetInsKeyPipe with the second key alone, and no read mode applies.
        /// </summary>
        public KATREI_KEY_Data ReadInsulationKey(int _key2)
        {
			/*
			 *	KATREI_KEY_Data für Dämmungen	lesen
			 * 
			 */
            if(m_dftSettings != null)
            {
                try {
                    bool bSeries, bFixDN;
                    string strKATREI_KEY = m_dftSettings.GetInsKeyPipe(_key2, out bSeries, out bFixDN);
                    
                    if(!string.IsNullOrEmpty(strKATREI_KEY))
                    {
                        return(new KATREI_KEY_Data()
                        {
                            Key = strKATREI_KEY,
                            Series = bSeries,
                            FixDN = bFixDN
                        });
                    }
                }
                catch(Exception ex)
                {
                    System.Diagnostics.Debug.Print("KATREI_KEY_Default::ReadInsulationKey: {0}", ex.Message);
                }
            }
            return(null);
		}

		/// <summary>
		/// The constructor ignores this return value; IsValid checks the settings field instead,
		/// which gives the same answer.
		/// </summary>
		private bool _Init()
		{
			GbsPathes	kPath		= new GbsPathes();
			if(kPath.IsValid())
			{
				switch(m_kPageType)
				{
					case gbsPropertyType.kMaster:
					{
						m_dftSettings	= new DS90VORG(new System.IO.FileInfo(kPath.S90VorgPath()));
						break;
					}
					case gbsPropertyType.kCircuit:
					{
						m_dftSettings	= new DH60VORG(new System.IO.FileInfo(kPath.H60VorgPath()));
						break;
					}
				}
				return ((m_dftSettings != null) ? true : false);
			}
			return (false);
		}

		/// <summary>
		/// Succeeds only when the name finds a set of exactly one value that DataTypeConverter
		/// turns into an int. In every other case, including a missing attribute, the value is
		/// reset to the default and the count to 0.
		/// </summary>
		private static bool AccessAttributeValueAsInt(PelraVio.Xdata.XdataProperties _xdProps, string _name, int _default, ref int _value, ref int _count)
		{
			PelraVio.Xdata.AttributeValueSet kValueSet = _xdProps.Find(_name);
			if((kValueSet != null) && (kValueSet.Count == 1))
			{
				PelraVio.Xdata.AttributeValue kValue = kValueSet[0];
				if((kValue != null) && DataTypeConverter.ConvertToInt(kValue, ref _value))
				{
					_count = 1;
					return (true);
				}
			}
			_value = _default;
			_count = 0;
			return (false);
		}
	}
}
