/*
 * Cash-on-delivery amount and currency, both free strings set by the caller.
 */
namespace Shipping.Couriers.DTO.InPost.APIRequest
{
    public class CodForm
    {
        public string amount { get; set; }
        public string currency { get; set; }
    }
}
