/*
 * The result tree for shipment-number lookups: each document id holds its shipments, each shipment
 * holds its waybill number and its parcels, and each parcel holds its own waybill number.
 * Cl_ShipmentNumberGetter fills it from the model.
 */
using System.Collections.Generic;

namespace Shipping.API.ShipmentNumber.Get.Entity
{
    public class ClE_DocumentShipmentNumber
    {
        public int DocumentId { get; set; }
        public IEnumerable<ShipmentNumbers>  ShipmentNumbers { get; set; }
    }
    
    public class ShipmentNumbers
    {
        public int  ShipmentId { get; set; }
        public string ShipmentWaybillNumber { get; set; }
        public IEnumerable<ShipmentParcelNumbers> ParcelNumbers { get; set; }
    }

    public class ShipmentParcelNumbers
    {
        public int ParcelId { get; set; }
        public string ParcelWaybillNumber { get; set; }
    }
}
