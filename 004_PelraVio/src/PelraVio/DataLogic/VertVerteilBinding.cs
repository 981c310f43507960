/*
 * Fills a new distribution data object from Xdata and finishes it. It then wraps the data in
 * gbsPropertiesVERT_VERTEIL bindings with assigned paths, type GBS_BINDING and vent type
 * VARIABLE_VENT_ELEMENT, and failures and exceptions return false.
 */
using System;
using System.Diagnostics;

using elneTor;
using PelraVio.Xdata;
using PelraVio.DataLogic.DataTransfer;

namespace PelraVio.DataLogic
{
	// Zuluft-Abluft
	internal partial class VertVerteilBinding : DataLogicBase
	{
        public override bool SetXdataProperties(XdataProperties _xdProps)
		{
			m_gbsData = new gbsDataVERT_VERTEIL_HI();

			if (DataTransfer.DataTransfer.FillDistributionFromXdata(m_gbsData, _VaryingDict, _TransferTable, _xdProps) > 0 && 
				FinishGbsData(m_gbsData, _xdProps)) 
			{
				try
				{
					GbsBindings = new gbsPropertiesVERT_VERTEIL(m_gbsData);
					AssignBindingsPathes(GbsBindings);
					((gbsPropertiesVERT_VERTEIL)GbsBindings).Type = gbsPropertyType.GBS_BINDING;	
					((gbsPropertiesVERT_VERTEIL)GbsBindings).VentType = VentType.VARIABLE_VENT_ELEMENT;
					
					return true;
				}
				catch (Exception e)
				{
					// The exception message is only printed in debug builds, and nothing is
					// rethrown.
					Debug.Print("SetXdataProperties: {0}", e.Message);
				}
			}
			return false;
		}
	}
}
