/*
 * Fills a new extended misc data object from Xdata, checks its variant attributes and sets its
 * master data path. It then wraps the data in binding properties with assigned paths and type
 * GBS_BINDING, and returns true only when every step passes.
 */
using System;
using System.Diagnostics;

using elneTor;
using PelraVio.Xdata;
using PelraVio.DataLogic.DataTransfer;

namespace PelraVio.DataLogic
{
	// emulationstechnisch Sonstiges erweiter
	internal partial class MiscExBinding : DataLogicBase
	{
		public override bool SetXdataProperties(XdataProperties _xdProps)
		{
			m_gbsData = new gbsDataSONST_MISCH_EX();

			// A fill count of zero or less stops here with false.
			if (DataTransfer.DataTransfer.FillMiscFromXdata(m_gbsData, _VaryingDict, _TransferTable, _xdProps) > 0)
			{
				// Hydraulischen (DataTransfer)
				gbsDataSONST_MISCH_EX sonst_ex = m_gbsData;
	
				if (IsVariantAttribDataOK(sonst_ex))
				{
					// geoDB pfade
					sonst_ex.path = _GbsPathes.MasterDataPath();

					try
					{
						GbsBindings = new gbsPropertiesSONST_MISCH_EX(m_gbsData);
						AssignBindingsPathes(GbsBindings);
						GbsBindings.Type = gbsPropertyType.GBS_BINDING;	
                    
						return true;
					}
					catch (Exception e)
					{
						// Exceptions from building the bindings are only logged, and only in debug
						// builds, and lead to false.
						Debug.Print("SetXdataProperties: {0}", e.Message);
					}
				}
			}
			return false;
		}
	}
}
