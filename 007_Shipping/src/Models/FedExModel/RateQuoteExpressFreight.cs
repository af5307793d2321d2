/*
 * Shapes an express-freight rate quote on the shared SmartPost shipper and recipient types, with
 * package line items that carry dimensions as well as weight. Constructors build the account,
 * shipment, shipper, recipient and empty lists, and each line item builds its own Weight and
 * Dimensions.
 */
namespace Shipping.Models.FedExModel
{
    public class RateQuoteExpressFreight
    {
        public RateQuoteExpressFreight()
        {
            accountNumber = new AccountNumber();
            requestedShipment = new RQExpressFreightRequestedShipment();
        }
        public AccountNumber accountNumber { get; set; }
        public RQExpressFreightRequestedShipment requestedShipment { get; set; }
    }

    public class RQExpressFreightRequestedShipment
    {
        public RQExpressFreightRequestedShipment()
        {
            shipper = new RQSmartPostShipper();
            recipient = new RQSmartPostRecipient();
            rateRequestType = new List<string>();
            requestedPackageLineItems = new List<RQExpressFreightRequestedPackageLineItem>();
        }
        /// <summary>
        /// Shipper and recipient are created without addresses, so address must be set before any
        /// postal or country code.
        /// </summary>
        public RQSmartPostShipper shipper { get; set; }
        public RQSmartPostRecipient recipient { get; set; }
        public string pickupType { get; set; }
        public string serviceType { get; set; }
        public List<string> rateRequestType { get; set; }
        public List<RQExpressFreightRequestedPackageLineItem> requestedPackageLineItems { get; set; }
    }

    /// <summary>
    /// A constructed line item is ready for weight and dimension values to be set directly.
    /// </summary>
    public class RQExpressFreightRequestedPackageLineItem
    {
        public RQExpressFreightRequestedPackageLineItem()
        {
            weight = new Weight();
            dimensions = new Dimensions();
        }
        public Weight weight { get; set; }
        public Dimensions dimensions { get; set; }
    }
}
