/*
 * Fills a new TSD data object from Xdata, completes it with FinishGbsData, and wraps it in
 * gbsPropertiesTSD bindings created with GBS_BINDING, whose paths are then assigned. A helper
 * reads the LAYER_TYP attribute as an integer.
 */
using System;
using System.Diagnostics;

using elneTor;
using PelraVio.Xdata;
using PelraVio.DataLogic.DataTransfer;

namespace PelraVio.DataLogic
{
	internal partial class TsdBinding : DataLogicBase
	{
		public override bool SetXdataProperties(XdataProperties _xdProps)
		{
			m_gbsData = new gbsDataTSD();

            // The && short-circuits, so FinishGbsData runs only after a positive fill count.
            if (DataTransfer.DataTransfer.FillTsdFromXdata(m_gbsData, _VaryingDict, _TransferTable, _xdProps) > 0 &&
                FinishGbsData(m_gbsData, _xdProps)) 
			{
				try
				{
					GbsBindings = new gbsPropertiesTSD(m_gbsData, gbsPropertyType.GBS_BINDING);
					AssignBindingsPathes(GbsBindings);
					((gbsPropertiesTSD)GbsBindings).Type = gbsPropertyType.GBS_BINDING;	
					
					return true;
				}
				catch (Exception e)
				{
					Debug.Print("SetXdataProperties: {0}", e.Message);
				}
			}
			return false;
		}

        /// <summary>
        /// Reads the first LAYER_TYP value when the set has at least one entry. If the attribute is
        /// missing, the set is empty or the integer conversion fails, it sets _layer_type to -1 and
        /// returns false.
        /// </summary>
        bool get_LAYER_TYP(XdataProperties _xdProps, ref int _layer_type)
        {
            AttributeValueSet attSet = _xdProps.Find("LAYER_TYP");
            if (attSet != null && (attSet.Count == 1 || attSet.Count > 0))
            {
                try
                {
                    _layer_type = attSet[0].AsInt;
                    return true;
                }
                catch (Exception e)
                {
                    Debug.Print("get_LAYER_TYP2 {0}", e.Message);
                }
            }
            _layer_type = -1;
            return false;
        }

	}
}
