/*
 * Gives the cost and additional cost for one shipping service type, together with an integer
 * priority that defaults to 0.
 */
namespace Shipping.Models.eBayListingOffer
{
    public class ShippingCostOverride
    {
        public ShippingCost shippingCost { get; set; }
        public AdditionalShippingCost additionalShippingCost { get; set; }
        public string shippingServiceType { get; set; }
        public int priority { get; set; }
    }
}
