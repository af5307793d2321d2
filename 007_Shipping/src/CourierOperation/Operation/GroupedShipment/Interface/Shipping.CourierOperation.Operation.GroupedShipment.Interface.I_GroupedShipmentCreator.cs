/*
 * Public contract that turns tb_cur_Shipment rows into a sequence. Each element pairs a sequence
 * of (ClE_GroupedShipment, ECourierType) with an int. The tuple fields have no names, so callers
 * read them as Item1 and Item2.
 */
using System.Collections.Generic;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Context;
using Shipping.CourierOperation.Operation.GroupedShipment.Entity;

namespace Shipping.CourierOperation.Operation.GroupedShipment.Interface
{
    public interface I_GroupedShipmentCreator
    {
        IEnumerable<(IEnumerable<(ClE_GroupedShipment, ECourierType)>, int)>
            GetGroupedShipmentsByAccountAndCourier(IEnumerable<tb_cur_Shipment> vrpShipments);
    }
}
