/*
 * Models a freight LTL rate-and-transit request as a tree rooted at
 * FedExLTLRateQuoteAndTransitMin. The root holds control flags, an account and a requested
 * shipment with shipper, recipient, payment, freight detail and package line items. No class here
 * has a constructor, so each nested object and list is null until assigned, and a request is built
 * top-down.
 */
namespace Shipping.Models.FedExModel
{
    public class FedExLTLRateQuoteAndTransitMin
    {
        public FreightLTLRateRequestControlParameters rateRequestControlParameters { get; set; }
        public FreightLTLAccountNumber accountNumber { get; set; }
        public FreightLTLFreightRequestedShipment freightRequestedShipment { get; set; }
    }

    public class FreightLTLAccountNumber
    {
        public string value { get; set; }
    }

    /// <summary>
    /// Shipper and recipient share this address shape, which has no street lines; FreightLTLAddress
    /// adds streetLines and is used for the billing address.
    /// </summary>
    public class FreightLTLShipperRecipentaddress
    {
        public string city { get; set; }
        public string stateOrProvinceCode { get; set; }
        public string postalCode { get; set; }
        public string countryCode { get; set; }
    }

    public class FreightLTLAddress
    {
        public string city { get; set; }
        public string stateOrProvinceCode { get; set; }
        public string postalCode { get; set; }
        public string countryCode { get; set; }
        public List<string> streetLines { get; set; }
    }

    /// <summary>
    /// Holds only an id string; it is the sole link from a package line item to the freight line
    /// items, with no object reference kept.
    /// </summary>
    public class FreightLTLAssociatedFreightLineItem
    {
        public string id { get; set; }
    }

    public class FreightLTLFedExFreightBillingContactAndAddress
    {
        public FreightLTLAddress address { get; set; }
    }

    public class FreightLTLFreightRequestedShipment
    {
        public string serviceType { get; set; }
        public FreightLTLShipper shipper { get; set; }
        public FreightLTLRecipient recipient { get; set; }
        public FreightLTLShippingChargesPayment shippingChargesPayment { get; set; }
        public FreightLTLFreightShipmentDetail freightShipmentDetail { get; set; }
        public List<string> rateRequestType { get; set; }
        public List<FreightLTLRequestedPackageLineItem> requestedPackageLineItems { get; set; }
    }

    public class FreightLTLFreightShipmentDetail
    {
        public string role { get; set; }
        public FreightLTLAccountNumber accountNumber { get; set; }
        public FreightLTLFedExFreightBillingContactAndAddress fedExFreightBillingContactAndAddress { get; set; }
        /// <summary>
        /// Holds the freight line items, each with class, counts, packaging, id and weight.
        /// </summary>
        public List<FreightLTLLineItem> lineItem { get; set; }
    }

    public class FreightLTLLineItem
    {
        public string freightClass { get; set; }
        /// <summary>
        /// handlingUnits and pieces are ints that read zero when unset, so an unfilled item reports
        /// zero counts rather than null.
        /// </summary>
        public int handlingUnits { get; set; }
        public int pieces { get; set; }
        public string subPackagingType { get; set; }
        public string id { get; set; }
        public FreightLTLWeight weight { get; set; }
    }

    /// <summary>
    /// The payer account nests deep:
    /// shippingChargesPayment.payor.responsibleParty.accountNumber.value, and each level must be
    /// created separately.
    /// </summary>
    public class FreightLTLPayor
    {
        public FreightLTLResponsibleParty responsibleParty { get; set; }
    }

    public class FreightLTLRateRequestControlParameters
    {
        /// <summary>
        /// A new control object has returnTransitTimes false, so it stays off unless set.
        /// </summary>
        public bool returnTransitTimes { get; set; }
    }

    public class FreightLTLRecipient
    {
        public FreightLTLShipperRecipentaddress address { get; set; }
    }

    public class FreightLTLRequestedPackageLineItem
    {
        public List<FreightLTLAssociatedFreightLineItem> associatedFreightLineItems { get; set; }
        public FreightLTLWeight weight { get; set; }
        public string subPackagingType { get; set; }
    }

    public class FreightLTLResponsibleParty
    {
        public FreightLTLAccountNumber accountNumber { get; set; }
    }

    public class FreightLTLShipper
    {
        public FreightLTLShipperRecipentaddress address { get; set; }
    }

    public class FreightLTLShippingChargesPayment
    {
        public string paymentType { get; set; }
        public FreightLTLPayor payor { get; set; }
    }

    public class FreightLTLWeight
    {
        public string units { get; set; }
        /// <summary>
        /// value is a double paired with a free-text units string; nothing here converts or checks
        /// units.
        /// </summary>
        public double value { get; set; }
    }
}
