/*
 * Shapes a rate quote that asks for a preferred currency. The root holds an account and a
 * requested shipment, which holds shipper and recipient addresses, pickup and service types, rate
 * request types, the currency and package weights. There are no constructors, so every nested
 * object and list is null until set.
 */
namespace Shipping.Models.FedExModel.RateQuote
{
    public class Alternate_Currency_Rate_Quote
    {
        public AccountNumber_Alternate_Currency accountNumber { get; set; }
        public RequestedShipmentAlternate_Currency requestedShipment { get; set; }
    }

    public class AccountNumber_Alternate_Currency
    {
        public string value { get; set; }
    }

    /// <summary>
    /// Shipper and recipient share this address type, which holds only postal and country codes.
    /// </summary>
    public class Address_Alternate_Currency
    {
        public string postalCode { get; set; }
        public string countryCode { get; set; }
    }

    public class RecipientAlternate_Currency
    {
        public Address_Alternate_Currency address { get; set; }
    }

    public class RequestedPackageLineItemAlternate_Currency
    {
        public WeightAlternate_Currency weight { get; set; }
    }

    public class RequestedShipmentAlternate_Currency
    {
        public ShipperAlternate_Currency shipper { get; set; }
        public RecipientAlternate_Currency recipient { get; set; }
        public string pickupType { get; set; }
        public string serviceType { get; set; }
        public List<string> rateRequestType { get; set; }
        /// <summary>
        /// preferredCurrency is a free string; nothing here checks it.
        /// </summary>
        public string preferredCurrency { get; set; }
        public List<RequestedPackageLineItemAlternate_Currency> requestedPackageLineItems { get; set; }
    }

    public class ShipperAlternate_Currency
    {
        public Address_Alternate_Currency address { get; set; }
    }

    public class WeightAlternate_Currency
    {
        public string units { get; set; }
        public double value { get; set; }
    }
}
