/*
 * Sets COD data on a shipment by delegating to a courier-specific setter from
 * CoDDataSetterFactory. The setter receives the parameters and the optional primary and secondary
 * document id lists.
 */
using System.Collections.Generic;
using Shipping.Context;
using ShippingCommon.Parameters;

namespace Shipping.API.Parcel.Value.COD
{
    internal class CoDManager
        :Interface.ICoDManager
    {
        public void SetCodData(tb_cur_Shipment vrpShipment, Cl_ShippingParameters vrpParameters, IEnumerable<int> vrpDocuments = null, IEnumerable<int> vrpSecondaryDocuments = null)
        {
            var codDataSetter = Data.CoDDataSetterFactory.GetCoDDataSetter(vrpShipment.CourierType);
            // When the factory has no setter for the courier, the shipment is left as is.
            if (codDataSetter != null)
            {
                codDataSetter.SetCoDData(vrpShipment, vrpParameters, vrpDocuments, vrpSecondaryDocuments);
            }
        }
    }
}
