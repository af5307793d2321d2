/*
 * Holds one brand type string inside a PaymentMethod's brand list.
 */
namespace Shipping.Models.eBayListing
{
    public class PaymentMethodBrand
    {
        public string paymentMethodBrandType { get; set; }
    }
}
