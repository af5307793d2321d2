/*
 * Names the company, order, shipping profile and account IDs; none carry validation attributes.
 */
namespace Shipping.Requests;

public class FedExRateandTransitRequest
{
        public int CompanyId { get; set; }
        public int OrderId { get; set; }
        public int ShippingProfileID { get; set; }
        public int FedExId { get; set; }

}
