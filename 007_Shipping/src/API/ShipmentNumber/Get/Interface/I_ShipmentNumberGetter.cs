/*
 * Internal lookup that returns shipment numbers for a set of document ids as
 * ClE_DocumentShipmentNumber entries.
 */
using System.Collections.Generic;
using Shipping.API.ShipmentNumber.Get.Entity;

namespace Shipping.API.ShipmentNumber.Get.Interface
{
    internal interface I_ShipmentNumberGetter
    {
        IEnumerable<ClE_DocumentShipmentNumber> GetShipmentNumbers(IEnumerable<int> vrpDocumentIds);
    }
}
