/*
 * One field and reason pair from an error reply; ToString renders it as, for example, Field:
 * email, Reason: required.
 */
namespace Shipping.Couriers.DTO.InPost.APIResponse.Shipment.FailedResponse.Entity
{
    public class ClE_ExceptionReason
    {
        public string Reason { get; set; }
        public string Field { get; set; }

        public override string ToString()
        {
            return $@"Field: {Field}, Reason: {Reason}";
        }
    }
}
