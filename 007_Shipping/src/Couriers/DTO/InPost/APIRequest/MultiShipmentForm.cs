/*
 * Shipment form with an id for multi-shipment bodies; the parcel type passes to the base so the
 * receiver is built for it.
 */
using Shipping.Application.Shared.InPost.Parcel.Enumeration;

namespace Shipping.Couriers.DTO.InPost.APIRequest
{
    public class MultiShipmentForm : ShipmentForm
    {
        public MultiShipmentForm(EInPostParcelType vrpParcelType) : base (vrpParcelType)
        {
            
        }

        public string id { get; set; }
    }
}
