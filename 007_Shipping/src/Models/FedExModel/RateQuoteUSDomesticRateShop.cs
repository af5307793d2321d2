/*
 * Shapes a US domestic rate-shop request on the shared SmartPost shipper, recipient and package
 * line item types; construction builds the account, shipment, shipper, recipient and empty lists.
 */
namespace Shipping.Models.FedExModel
{
    public class RateQuoteUSDomesticRateShop
    {
        public RateQuoteUSDomesticRateShop()
        {
            accountNumber = new AccountNumber();
            requestedShipment = new RQUSDomesticRequestedShipment();
        }
        public AccountNumber accountNumber { get; set; }
        public RQUSDomesticRequestedShipment requestedShipment { get; set; }
    }

    public class RQUSDomesticRequestedShipment
    {
        /// <summary>
        /// Pickup defaults to a drop-off value; this shipment has no serviceType or packagingType
        /// member, so neither can be set on it.
        /// </summary>
        public string pickupType { get; set; } = "DROPOFF_AT_FEDEX_LOCATION";
        public RQUSDomesticRequestedShipment()
        {
            shipper = new RQSmartPostShipper();
            recipient = new RQSmartPostRecipient();
            rateRequestType = new List<string>();
            requestedPackageLineItems = new List<RQRequestedPackageLineItem>();
        }
        public RQSmartPostShipper shipper { get; set; }
        public RQSmartPostRecipient recipient { get; set; }
        public List<string> rateRequestType { get; set; }
        public List<RQRequestedPackageLineItem> requestedPackageLineItems { get; set; }
    }
}
