/*
 * Shapes a ground home-delivery rate quote. It holds an account and a requested shipment with
 * shipper, recipient, pickup and service types, special services, rate request types and package
 * weights. Shipper and recipient use separate address types, because only the recipient's carries
 * a residential flag.
 */
namespace Shipping.Models.FedExModel.RateQuote
{
    public class Ground_Home_Delivery_AD_Rate_Quote
    {
        public AccountNumber_Ground_Home_Delivery accountNumber { get; set; }
        public RequestedShipment_Ground_Home_Delivery requestedShipment { get; set; }
    }

    public class AccountNumber_Ground_Home_Delivery
    {
        public string value { get; set; }
    }

    public class Shipper_Address_Ground_Home_Delivery
    {
        public string postalCode { get; set; }
        public string countryCode { get; set; }
    }

    public class Recipient_Address_Ground_Home_Delivery
    {
        public string postalCode { get; set; }
        public string countryCode { get; set; }
        /// <summary>
        /// residential is a plain bool, so it reads as false when unset and has no separate unset
        /// state.
        /// </summary>
        public bool residential { get; set; }
    }

    /// <summary>
    /// Holds one premium-type string for home delivery.
    /// </summary>
    public class HomeDeliveryPremiumDetail_Ground_Home_Delivery
    {
        public string homedeliveryPremiumType { get; set; }
    }

    public class Recipient_Ground_Home_Delivery
    {
        public Recipient_Address_Ground_Home_Delivery address { get; set; }
    }

    public class RequestedPackageLineItem_Ground_Home_Delivery
    {
        /// <summary>
        /// Each package line item carries only a weight, which is null until assigned.
        /// </summary>
        public Weight_Ground_Home_Delivery weight { get; set; }
    }

    public class RequestedShipment_Ground_Home_Delivery
    {
        public Shipper_Ground_Home_Delivery shipper { get; set; }
        public Recipient_Ground_Home_Delivery recipient { get; set; }
        public string pickupType { get; set; }
        public string serviceType { get; set; }
        public ShipmentSpecialServices_Ground_Home_Delivery shipmentSpecialServices { get; set; }
        public List<string> rateRequestType { get; set; }
        public List<RequestedPackageLineItem_Ground_Home_Delivery> requestedPackageLineItems { get; set; }
    }
}
