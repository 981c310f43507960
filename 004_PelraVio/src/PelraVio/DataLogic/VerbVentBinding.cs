/*
 * Fills a new VERB_VENT data object with FillVentFromXdata and finishes it with FinishGbsData. It
 * then wraps the data in gbsPropertiesVERB_VENT bindings with assigned paths and type GBS_BINDING,
 * and any failed step or exception returns false.
 */
using System;
using System.Diagnostics;

using elneTor;
using PelraVio.Xdata;
using PelraVio.DataLogic.DataTransfer;

namespace PelraVio.DataLogic
{
	// Gebäudeschutzlüfter
	internal partial class VerbVentBinding : DataLogicBase
	{
		public override bool SetXdataProperties(XdataProperties _xdProps)
		{
			m_gbsData = new gbsDataVERB_VENT();

			// FinishGbsData runs only after a positive fill count.
			if (DataTransfer.DataTransfer.FillVentFromXdata(m_gbsData, _VaryingDict, _TransferTable, _xdProps) > 0 && 
				FinishGbsData(m_gbsData, _xdProps)) 
			{
				try
				{
					GbsBindings = new gbsPropertiesVERB_VENT(m_gbsData);
					AssignBindingsPathes(GbsBindings);
					((gbsPropertiesVERB_VENT)GbsBindings).Type = gbsPropertyType.GBS_BINDING;	
					
					return true;
				}
				catch (Exception e)
				{
					Debug.Print("SetXdataProperties: {0}", e.Message);
				}
			}
			return false;
		}
	}
}
