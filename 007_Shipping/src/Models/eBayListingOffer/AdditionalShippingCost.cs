/*
 * Holds an additional shipping charge as a string value and a currency.
 */
namespace Shipping.Models.eBayListingOffer
{
    public class AdditionalShippingCost
    {
        public string value { get; set; }
        public string currency { get; set; }
    }
}
