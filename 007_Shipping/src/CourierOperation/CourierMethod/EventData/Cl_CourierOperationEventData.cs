/*
 * Builds the summary shipment number and status that courier operations attach to an error event
 * about the whole selection rather than one shipment. Both helpers handle input the same way. Null
 * or empty input gives an empty number and NoStatus. Exactly one shipment gives its own number and
 * status. Two or more give the bulk-operation message and NoStatus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Shipping.Context;
using Shipping.CourierOperation.CourierMethod.EventData.Entity;
using Shipping.Utilities;

namespace Shipping.CourierOperation.CourierMethod.EventData
{
    public class Cl_CourierOperationEventData
    {
        private string GetFullShipmentNumberOrMessage(IEnumerable<tb_cur_Shipment> vrpShipments)
        {
            if (vrpShipments == null || !vrpShipments.Any()) { return String.Empty; }

            if (vrpShipments.Count() == 1) { return vrpShipments.FirstOrDefault().sh_fullnumber; }

            return Properties.Resources.BulkOperation;
        }

        private E_ShipmentStatus GetShipmentsStatus(IEnumerable<tb_cur_Shipment> vrpShipments)
        {
            if (vrpShipments == null || !vrpShipments.Any()) { return E_ShipmentStatus.NoStatus; }

            if (vrpShipments.Count() == 1) { return vrpShipments.FirstOrDefault().StatusEnum; }

            return E_ShipmentStatus.NoStatus;
        }

        public ClE_EventData CourierOperationEventData(IEnumerable<tb_cur_Shipment> vrpShipments)
        {
            return new ClE_EventData
            {
                FullShipmentNumber = GetFullShipmentNumberOrMessage(vrpShipments),
                ShipmentStatus = GetShipmentsStatus(vrpShipments)
            };
        }
    }
}
