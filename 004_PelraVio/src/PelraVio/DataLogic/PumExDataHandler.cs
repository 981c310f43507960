/*
 * Fills a new extended pump data object from Xdata, checks its variant attributes and sets its
 * master data path. It then wraps the data in gbsPropertiesPUM_HI_EX bindings with assigned paths
 * and type GBS_BINDING, and returns true only when all steps pass.
 */
using System;
using System.Diagnostics;

using elneTor;
using PelraVio.Xdata;
using PelraVio.DataLogic.DataTransfer;

namespace PelraVio.DataLogic
{
	// emulationstechnisch Pumme erweiter
	internal partial class PumExDataHandler : DataLogicBase
	{
		public override bool SetXdataProperties(XdataProperties _xdProps)
		{
			m_gbsData = new gbsDataPUM_EX();

			if (DataTransfer.DataTransfer.FillPumpFromXdata(m_gbsData, _VaryingDict, _TransferTable, _xdProps) > 0)
			{
				// Hydraulischen (DataTransfer)
				gbsDataPUM_EX pum_ex = m_gbsData;
	
				if (IsVariantAttribDataOK(pum_ex))
				{
					// geoDB pfade
					pum_ex.path = _GbsPathes.MasterDataPath();

					try
					{
						GbsBindings = new gbsPropertiesPUM_HI_EX(m_gbsData);
						AssignBindingsPathes(GbsBindings);
						GbsBindings.Type = gbsPropertyType.GBS_BINDING;	
                    
						return true;
					}
					catch (Exception e)
					{
						// A throw from the constructor or AssignBindingsPathes is logged and gives
						// false, though GbsBindings may already hold the new object.
						Debug.Print("SetXdataProperties: {0}", e.Message);
					}
				}
			}
			return false;
		}

	}
}
