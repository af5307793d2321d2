/*
 * Names a payment method type and lists the brands it accepts.
 */
using System.Collections.Generic;

namespace Shipping.Models.eBayListing
{
    public class PaymentMethod
    {
        public string paymentMethodType { get; set; }
        public List<PaymentMethodBrand> paymentMethodBrands { get; set; }
    }
}
