/*
 * Body for creating a shipment: a service id, receiver, pickup, parcel items array, type string,
 * label and additional services, each held as its own request object.
 */
using System;

namespace Shipping.Couriers.DTO.AllegroOne.Shipment
{
    public class ShipmentInputDataRequest
    {
        public string serviceId { get; set; }
        public ReceiverDataRequest receiver { get; set; }

        public PickupDataRequest pickup { get; set; }

        public ParcelDetailRequest[] items { get; set; }

        public String type { get; set; }

        public LabelDataRequest label { get; set; }

        public AdditionalServicesDataRequest additionalServices { get; set; }
    }
}
