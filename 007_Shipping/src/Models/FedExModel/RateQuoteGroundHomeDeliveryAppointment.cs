/*
 * Shapes a ground home-delivery rate quote. Constructing the root builds the account and the
 * shipment. The shipment's field initializers run first, setting the packaging and the current
 * date, and its constructor then creates the shipper, the recipient with its address, the special
 * services and empty lists.
 */
namespace Shipping.Models.FedExModel
{
    public class RateQuoteGroundHomeDeliveryAppointment
    {
        public RateQuoteGroundHomeDeliveryAppointment()
        {
            accountNumber = new AccountNumber();
            requestedShipment = new RQHomeDeliveryRequestedShipment();
        }
        public AccountNumber accountNumber { get; set; }
        public RQHomeDeliveryRequestedShipment requestedShipment { get; set; }
    }

    public class RQHomeDeliveryAddress
    {
        public int postalCode { get; set; }
        public string countryCode { get; set; }
        /// <summary>
        /// residential is a nullable bool, so null marks it unset, separately from false.
        /// </summary>
        public bool? residential { get; set; }
    }

    public class RQHomeDeliveryRecipient
    {

        public RQHomeDeliveryRecipient()
        {
            // Unlike the SmartPost recipient, this recipient creates its address up front.
            address = new HomeDeliveryAddress();
        }
        public HomeDeliveryAddress address { get; set; }
    }

    public class RQHomeDeliveryPremiumDetail
    {
        public string homedeliveryPremiumType { get; set; }
    }

    public class RQShipmentSpecialServices
    {
        /// <summary>
        /// Both members are created here, so callers can add service types and set the premium type
        /// without null checks; the premium type itself starts null.
        /// </summary>
        public RQShipmentSpecialServices()
        {
            specialServiceTypes = new List<string>();
            homeDeliveryPremiumDetail = new RQHomeDeliveryPremiumDetail();
        }
        public List<string> specialServiceTypes { get; set; }
        public RQHomeDeliveryPremiumDetail homeDeliveryPremiumDetail { get; set; }
    }

    public class RQHomeDeliveryRequestedPackageLineItem
    {
        public RQHomeDeliveryRequestedPackageLineItem()
        {
            weight = new Weight();
        }
        public Weight weight { get; set; }
    }

    public class RQHomeDeliveryRequestedShipment
    {
        public string packagingType { get; set; } = "YOUR_PACKAGING";
        /// <summary>
        /// The initializer runs once for each new shipment and reads the local clock, so it stores
        /// the local date at construction as year-month-day text; an object built before midnight
        /// and used after it keeps the earlier date.
        /// </summary>
        public string shipDateStamp { get; set; } = DateTime.Now.ToString("yyyy-MM-dd");

        public RQHomeDeliveryRequestedShipment()
        {
            shipper = new RQSmartPostShipper();
            recipient = new RQHomeDeliveryRecipient();
            shipmentSpecialServices = new RQShipmentSpecialServices();
            rateRequestType = new List<string>();
            requestedPackageLineItems = new List<RQHomeDeliveryRequestedPackageLineItem>();
        }

        public RQSmartPostShipper shipper { get; set; }
        public RQHomeDeliveryRecipient recipient { get; set; }
        public string pickupType { get; set; }
        public string serviceType { get; set; }
        public RQShipmentSpecialServices shipmentSpecialServices { get; set; }
        public List<string> rateRequestType { get; set; }
        public List<RQHomeDeliveryRequestedPackageLineItem> requestedPackageLineItems { get; set; }
    }
}
