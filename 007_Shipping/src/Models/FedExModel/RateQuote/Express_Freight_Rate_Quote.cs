/*
 * Shapes an express-freight rate quote. It holds an account plus a requested shipment with shipper
 * and recipient addresses, pickup and service types, rate request types, and package line items
 * that carry weight and dimensions. Nothing is pre-created, so callers must build each nested
 * object and list themselves.
 */
namespace Shipping.Models.FedExModel.RateQuote
{
    public class Express_Freight_Rate_Quote
    {
        public AccountNumber_Express_Freight accountNumber { get; set; }
        public RequestedShipment_Express_Freight requestedShipment { get; set; }
    }

    public class AccountNumber_Express_Freight
    {
        public string value { get; set; }
    }

    public class Address_Express_Freight
    {
        public string postalCode { get; set; }
        public string countryCode { get; set; }
    }

    /// <summary>
    /// Dimensions are whole numbers that share one units string, so fractional sizes must be
    /// rounded before they are stored.
    /// </summary>
    public class Dimensions_Express_Freight
    {
        public int length { get; set; }
        public int width { get; set; }
        public int height { get; set; }
        public string units { get; set; }
    }

    public class Recipient_Express_Freight
    {
        public Address_Express_Freight address { get; set; }
    }

    public class RequestedPackageLineItem_Express_Freight
    {
        public Weight_Express_Freight weight { get; set; }
        public Dimensions_Express_Freight dimensions { get; set; }
    }

    public class RequestedShipment_Express_Freight
    {
        public Shipper_Express_Freight shipper { get; set; }
        public Recipient_Express_Freight recipient { get; set; }
        public string pickupType { get; set; }
        public string serviceType { get; set; }
        public List<string> rateRequestType { get; set; }
        public List<RequestedPackageLineItem_Express_Freight> requestedPackageLineItems { get; set; }
    }

    public class Shipper_Express_Freight
    {
        public Address_Express_Freight address { get; set; }
    }

    public class Weight_Express_Freight
    {
        public string units { get; set; }
        /// <summary>
        /// Unlike the dimensions, weight is a double, so fractional values are kept.
        /// </summary>
        public double value { get; set; }
    }
}
