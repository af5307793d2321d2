/*
 * Insured amount and currency, both free strings chosen by the caller.
 */
namespace Shipping.Couriers.DTO.InPost.APIRequest
{
    public class InsuranceForm
    {
        public string amount { get; set; }
        public string currency { get; set; }
    }
}
