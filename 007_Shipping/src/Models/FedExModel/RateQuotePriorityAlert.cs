/*
 * Shapes a priority-alert rate quote whose shipment starts with default pickup, service and
 * packaging strings. Constructors build the account, shipment, shipper, recipient and empty lists.
 * Each package line item builds its weight and its own special services, which hold an empty
 * service-type list.
 */
namespace Shipping.Models.FedExModel
{
    public class RateQuotePriorityAlert
    {
        public RateQuotePriorityAlert()
        {
            accountNumber = new AccountNumber();
            requestedShipment = new RQPriorityAlertRequestedShipment();
        }
        public AccountNumber accountNumber { get; set; }
        public RQPriorityAlertRequestedShipment requestedShipment { get; set; }
    }

    public class RQPriorityAlertRequestedShipment
    {
        /// <summary>
        /// These initializers run before the constructor body, and callers may overwrite them; a
        /// shipment that never sets them keeps these values.
        /// </summary>
        public string pickupType { get; set; } = "DROPOFF_AT_FEDEX_LOCATION";
        public string serviceType { get; set; } = "STANDARD_OVERNIGHT";
        public string packagingType { get; set; } = "YOUR_PACKAGING";
        public RQPriorityAlertRequestedShipment()
        {
            shipper = new RQSmartPostShipper();
            recipient = new RQSmartPostRecipient();
            rateRequestType = new List<string>();
            requestedPackageLineItems = new List<RQPriorityAlertRequestedPackageLineItem>();
        }
        public RQSmartPostShipper shipper { get; set; }
        public RQSmartPostRecipient recipient { get; set; }
        public List<string> rateRequestType { get; set; }
        public List<RQPriorityAlertRequestedPackageLineItem> requestedPackageLineItems { get; set; }
    }

    public class RQPriorityAlertRequestedPackageLineItem
    {
        public RQPriorityAlertRequestedPackageLineItem()
        {
            weight = new Weight();
            packageSpecialServices = new PriorityAlertSpecialServices();
        }
        public Weight weight { get; set; }
        /// <summary>
        /// Special services sit on each package rather than on the shipment, so each line item gets
        /// its own list.
        /// </summary>
        public PriorityAlertSpecialServices packageSpecialServices { get; set; }
    }

    public class PriorityAlertSpecialServices
    {
        public PriorityAlertSpecialServices()
        {
            specialServiceTypes = new List<string>();
        }
        public List<string> specialServiceTypes { get; set; }
    }
}
