/*
 * Holds fifteen string constants for shipment status values, each set to its own name without the
 * cns prefix, so code can compare a status string against a named constant instead of a literal;
 * the class has no other members and no state.
 */
namespace Shipping.Utilities.InPost
{
    class Cl_InPostShipmentStatus
    {
        public const string cnsCreated = "Created";
        public const string cnsPrepared = "Prepared";
        public const string cnsSent = "Sent";
        public const string cnsInTransit = "InTransit";
        public const string cnsStored = "Stored";
        public const string cnsAvizo = "Avizo";
        public const string cnsCustomerDelivering = "CustomerDelivering";
        public const string cnsCustomerStored = "CustomerStored";
        public const string cnsLabelExpired = "LabelExpired";
        public const string cnsExpired = "Expired";
        public const string cnsDelivered = "Delivered";
        public const string cnsRetunedToAgency = "RetunedToAgency";
        public const string cnsCancelled = "Cancelled";
        public const string cnsClaimed = "Claimed";
        public const string cnsClaimProcessed = "ClaimProcessed";
    }
}
