/*
 * Request for pickup date proposals: a list of parcel ids and a single readyDate string.
 */
using System.Collections.Generic;

namespace Shipping.Couriers.DTO.AllegroOne.Pickup
{
    public class GetParcelsPickupDateProposalsRequest
    {
        public List<string> parcelId { get; set; }

        public string readyDate { get; set; }
    }
}
