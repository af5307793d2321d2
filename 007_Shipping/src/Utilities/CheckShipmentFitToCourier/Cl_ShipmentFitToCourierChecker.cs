/*
 * Checks whether shipments have the runtime type T. A single shipment passes only when it is a T,
 * so null fails. A sequence passes only if every element does: it stops at the first that fails,
 * and an empty sequence passes.
 */
namespace Shipping.Utilities.CheckShipmentFitToCourier
{
    using System.Collections.Generic;
    using Shipping.Context;

    public class Cl_ShipmentFitToCourierChecker<T>
    {
        public bool CheckShipmentsFitToCourier(IEnumerable<tb_cur_Shipment> vrpShipments)
        {
            foreach (var vrlShipment in vrpShipments)
            {
                if (!CheckShipmentFitToCourier(vrlShipment)) return false;
            }
            return true;
        }

        public bool CheckShipmentFitToCourier(tb_cur_Shipment vrpShipment)
        {
            if (vrpShipment is T) return true;
            return false;
        }
    }
}
