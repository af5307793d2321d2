/*
 * Holds a cash-on-delivery amount as a double, together with its currency code.
 */
namespace Shipping.Models.FedExModel
{
    public class CodCollectionAmount
    {
        public double Amount { get; set; }
        public string Currency { get; set; } = "USD"; // Default currency
    }
}
