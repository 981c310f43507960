/*
 * Fills a new high vent data object from Xdata, finishes it and reads the first TYP2 value. It
 * then builds gbsPropertiesVENT from that value and the data and assigns its paths, with no Type
 * set here.
 */
using System;
using System.Diagnostics;

using elneTor;
using PelraVio.Xdata;
using PelraVio.DataLogic.DataTransfer;

namespace PelraVio.DataLogic
{
	internal partial class VentDataHandler : DataLogicBase
	{
		public override bool SetXdataProperties(XdataProperties _xdProps)
		{
			m_gbsData = new gbsDataVENT_HI();
            int typ2 = 0;

			// The three checks run in order and stop at the first failure, so TYP2 is read only
			// after the data was filled and finished.
			if (DataTransfer.DataTransfer.FillHighVentFromXdata(m_gbsData, _VaryingDict, _TransferTable, _xdProps) > 0 && 
				FinishGbsData(m_gbsData, _xdProps) &&
				get_first_of_TYP2(_xdProps, ref typ2)) 
			{
				try
				{
					GbsBindings = new gbsPropertiesVENT((int)typ2, m_gbsData);										
					AssignBindingsPathes(GbsBindings);
					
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
        /// Copies the first TYP2 value when at least one exists. Unlike get_LAYER_TYP, a failure
        /// leaves _typ2 untouched and only returns false.
        /// </summary>
        bool get_first_of_TYP2(XdataProperties _xdProps, ref int _typ2)
        {
            AttributeValueSet attSet = _xdProps.Find("TYP2");
            if (attSet != null && (attSet.Count == 1 || attSet.Count > 0))
            {
                try
                {
                    _typ2 = attSet[0].AsInt;
                    return true;
                }
                catch (Exception e)
                {
                    Debug.Print("get_TYP2 {0}", e.Message);
                }
            }
            return false;
        }


        /// <summary>
        /// Same lookup as get_first_of_TYP2, but for the TYP1 attribute.
        /// </summary>
        bool get_first_of_TYP1(XdataProperties _xdProps, ref int _typ1)
        {
            AttributeValueSet attSet = _xdProps.Find("TYP1");
            if (attSet != null && (attSet.Count == 1 || attSet.Count > 0))
            {
                try
                {
                    _typ1 = attSet[0].AsInt;
                    return true;
                }
                catch (Exception e)
                {
                    Debug.Print("get_TYP1 {0}", e.Message);
                }
            }
            return false;
        }
	}
}
