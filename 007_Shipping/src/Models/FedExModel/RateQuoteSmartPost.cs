/*
 * Shapes a SmartPost rate quote and defines the shipper, recipient, address and package line item
 * types that several other rate quote shapes reuse. The root creates its account and shipment, and
 * the shipment creates the shipper, recipient, SmartPost detail and empty lists. Shipper and
 * recipient do not create their address, so it is null until a caller assigns an
 * RQSmartPostAddress.
 */
namespace Shipping.Models.FedExModel
{
    public class RateQuoteSmartPost
    {
        public RateQuoteSmartPost()
        {
            accountNumber = new AccountNumber();
            requestedShipment = new RQSmartPostRequestedShipment();
        }
        public AccountNumber accountNumber { get; set; }
        public RQSmartPostRequestedShipment requestedShipment { get; set; }
    }

    public class RQSmartPostRequestedShipment
    {
        public RQSmartPostRequestedShipment()
        {
            shipper = new RQSmartPostShipper();
            recipient = new RQSmartPostRecipient();
            // The detail object is created with indicia and hubId both null.
            smartPostInfoDetail = new RQSmartPostInfoDetail();
            rateRequestType = new List<string>();
            requestedPackageLineItems = new List<RQRequestedPackageLineItem>();
        }
        public RQSmartPostShipper shipper { get; set; }
        public RQSmartPostRecipient recipient { get; set; }
        public string pickupType { get; set; }
        public string serviceType { get; set; }
        public RQSmartPostInfoDetail smartPostInfoDetail { get; set; }
        public List<string> rateRequestType { get; set; }
        public List<RQRequestedPackageLineItem> requestedPackageLineItems { get; set; }
    }

    public class RQSmartPostShipper
    {
        public RQSmartPostAddress address { get; set; }
    }

    public class RQSmartPostRecipient
    {
        public RQSmartPostAddress address { get; set; }
    }

    public class RQSmartPostAddress
    {
        public string postalCode { get; set; }
        public string countryCode { get; set; }
    }

    public class RQSmartPostInfoDetail
    {
        public string indicia { get; set; }
        public string hubId { get; set; }
    }

    public class RQRequestedPackageLineItem
    {
        public RQRequestedPackageLineItem()
        {
            // Each line item gets its own Weight, so items never share a weight object.
            weight = new Weight();
        }
        public Weight weight { get; set; }
    }
}
