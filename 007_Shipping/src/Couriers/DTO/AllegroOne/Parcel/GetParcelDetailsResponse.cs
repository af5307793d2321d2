/*
 * Parcel details response: parcel and service ids, type, state, and an items array in which each
 * entry carries one waybill string.
 */
using System;

namespace Shipping.Couriers.DTO.AllegroOne.Parcel
{
    public class GetParcelDetailsResponse
    {
        public String parcelId { get; set; }
        public String serviceId { get; set; }
        public GetParcelDetailsItem[] items { get; set; }
        public string type { get; set; }
        public String state { get; set; }
    }
    public class GetParcelDetailsItem
    {
        public string waybill { get; set; }
    }
}
