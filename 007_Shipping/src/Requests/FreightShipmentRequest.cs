/*
 * Carries user, company, order, shipping profile and FedExId values as plain integers, each zero
 * unless set.
 */
namespace Shipping.Requests
{
    public class FreightShipmentRequest
    {
        public int UserId { get; set; }
        public int CompanyId { get; set; }
        public int OrderId { get; set; }
        public int ShippingProfileID { get; set; }
        public int FedExId { get; set; }
    }
}
