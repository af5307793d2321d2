/*
 * Shapes a domestic priority-overnight rate quote by reusing the shared SmartPost shipper,
 * recipient and package line item types. Construction builds the whole tree except the addresses:
 * the root creates its account and shipment, and the shipment creates the shipper, the recipient
 * and two empty lists.
 */
namespace Shipping.Models.FedExModel
{
    public class RateQuoteDomesticPriorityOvernight
    {
        public RateQuoteDomesticPriorityOvernight()
        {
            accountNumber = new AccountNumber();
            requestedShipment = new RQDomesticPriorityOvernightRequestedShipment();
        }
        public AccountNumber accountNumber { get; set; }
        public RQDomesticPriorityOvernightRequestedShipment requestedShipment { get; set; }
    }

    public class RQDomesticPriorityOvernightRequestedShipment
    {
        public RQDomesticPriorityOvernightRequestedShipment()
        {
            shipper = new RQSmartPostShipper();
            recipient = new RQSmartPostRecipient();
            rateRequestType = new List<string>();
            requestedPackageLineItems = new List<RQRequestedPackageLineItem>();
        }
        public RQSmartPostShipper shipper { get; set; }
        public RQSmartPostRecipient recipient { get; set; }
        /// <summary>
        /// pickupType, serviceType and packagingType have no defaults and stay null until set.
        /// </summary>
        public string pickupType { get; set; }
        public string serviceType { get; set; }
        public string packagingType { get; set; }
        public List<string> rateRequestType { get; set; }
        public List<RQRequestedPackageLineItem> requestedPackageLineItems { get; set; }
    }
}
