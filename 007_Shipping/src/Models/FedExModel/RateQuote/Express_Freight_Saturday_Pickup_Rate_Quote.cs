/*
 * Shapes a Saturday-pickup express-freight rate quote with a ship date string, shipment special
 * services and customs clearance. Customs clearance carries a duties payment, whose payor is an
 * RQPayor, and a list of commodities, each with a description, quantity, weight and customs value.
 * Unlike Express_Freight_Rate_Quote, package line items here carry only a weight. No class has a
 * constructor, so each nested object and list is null until assigned.
 */
namespace Shipping.Models.FedExModel.RateQuote
{
    public class Express_Freight_Saturday_Pickup_Rate_Quote
    {
        public AccountNumber_E_F_Saturday_Pickup accountNumber { get; set; }
        public RequestedShipment_E_F_Saturday_Pickup requestedShipment { get; set; }
    }

    public class AccountNumber_E_F_Saturday_Pickup
    {
        public string value { get; set; }
    }

    public class Address_E_F_Saturday_Pickup
    {
        public string postalCode { get; set; }
        public string countryCode { get; set; }
    }

    /// <summary>
    /// A commodity's quantity is an int with its own units string, separate from its weight object.
    /// </summary>
    public class Commodity_E_F_Saturday_Pickup
    {
        public string description { get; set; }
        public int quantity { get; set; }
        public string quantityUnits { get; set; }
        /// <summary>
        /// Commodity weight reuses Weight_E_F_Saturday_Pickup, the same type that package line
        /// items use.
        /// </summary>
        public Weight_E_F_Saturday_Pickup weight { get; set; }
        public CustomsValue_E_F_Saturday_Pickup customsValue { get; set; }
    }

    public class CustomsClearanceDetail_E_F_Saturday_Pickup
    {
        public DutiesPayment_E_F_Saturday_Pickup dutiesPayment { get; set; }
        public List<Commodity_E_F_Saturday_Pickup> commodities { get; set; }
    }

    public class CustomsValue_E_F_Saturday_Pickup
    {
        /// <summary>
        /// amount is a double beside a free currency string.
        /// </summary>
        public double amount { get; set; }
        public string currency { get; set; }
    }

    public class DutiesPayment_E_F_Saturday_Pickup
    {
        public string paymentType { get; set; }
        public RQPayor payor { get; set; }
    }

    public class Recipient_E_F_Saturday_Pickup
    {
        public Address_E_F_Saturday_Pickup address { get; set; }
    }

    public class RequestedPackageLineItem_E_F_Saturday_Pickup
    {
        public Weight_E_F_Saturday_Pickup weight { get; set; }
    }

    public class RequestedShipment_E_F_Saturday_Pickup
    {
        public Shipper_E_F_Saturday_Pickup shipper { get; set; }
        public Recipient_E_F_Saturday_Pickup recipient { get; set; }
        /// <summary>
        /// shipDateStamp is kept as a plain string, so its format is left to the caller.
        /// </summary>
        public string shipDateStamp { get; set; }
        public string pickupType { get; set; }
        public string serviceType { get; set; }
        public ShipmentSpecialServices_E_F_Saturday_Pickup shipmentSpecialServices { get; set; }
        public List<string> rateRequestType { get; set; }
        public CustomsClearanceDetail_E_F_Saturday_Pickup customsClearanceDetail { get; set; }
        public List<RequestedPackageLineItem_E_F_Saturday_Pickup> requestedPackageLineItems { get; set; }
    }

    public class ShipmentSpecialServices_E_F_Saturday_Pickup
    {
        /// <summary>
        /// Service types are plain strings in a list that is null until assigned.
        /// </summary>
        public List<string> specialServiceTypes { get; set; }
    }

    public class Shipper_E_F_Saturday_Pickup
    {
        public Address_E_F_Saturday_Pickup address { get; set; }
    }

    public class Weight_E_F_Saturday_Pickup
    {
        public string units { get; set; }
        public double value { get; set; }
    }
}
