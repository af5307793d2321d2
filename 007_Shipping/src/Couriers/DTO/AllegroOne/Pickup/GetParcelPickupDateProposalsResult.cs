/*
 * Pickup proposals response: one PickupDateProposals entry per parcel id, each listing candidate
 * dates whose date, minTime and maxTime values stay strings.
 */
using System;

namespace Shipping.Couriers.DTO.AllegroOne.Pickup
{
    public class GetParcelPickupDateProposalsResult
    {
        public PickupDateProposals[] pickupDateProposals { get; set; }
    }
    public class PickupDateProposals
    {
        public string parcelId { get; set; }

        public Proposal[] proposals { get; set; }
    }
    public class Proposal
    {
        public String date { get; set; }
        public string minTime { get; set; }
        public string maxTime { get; set; }
    }
}
