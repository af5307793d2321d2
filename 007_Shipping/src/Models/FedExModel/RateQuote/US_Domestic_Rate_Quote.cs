namespace Shipping.Models.FedExModel.RateQuote
{
    /// <summary>
    /// The shipment of a US domestic rate quote.
    /// </summary>
    public class RequestedShipment_US_Domestic
    {
        public Shipper_US_Domestic shipper { get; set; }
        public Recipient_US_Domestic recipient { get; set; }
        public string pickupType { get; set; }
        public string serviceType { get; set; }
        public string packagingType { get; set; }
        public List<string> rateRequestType { get; set; }
        public List<RequestedPackageLineItem_US_Domestic> requestedPackageLineItems { get; set; }
        public ShipmentSpecialServices_OneRate shipmentSpecialServices { get; set; }
    }

    /// <summary>
    /// The shipper of a US domestic rate quote.
    /// </summary>
    public class Shipper_US_Domestic
    {
        public Address_US_Domestic address { get; set; }
    }

    /// <summary>
    /// The recipient of a US domestic rate quote.
    /// </summary>
    public class Recipient_US_Domestic
    {
        public Address_US_Domestic address { get; set; }
    }

    /// <summary>
    /// An address of a US domestic rate quote.
    /// </summary>
    public class Address_US_Domestic
    {
        public string countryCode { get; set; }
        public string postalCode { get; set; }
    }

    /// <summary>
    /// One package of a US domestic rate quote.
    /// </summary>
    public class RequestedPackageLineItem_US_Domestic
    {
        public Weight_US_Domestic weight { get; set; }
    }

    /// <summary>
    /// The weight of a package of a US domestic rate quote.
    /// </summary>
    public class Weight_US_Domestic
    {
        public string units { get; set; }
        public double value { get; set; }
    }

    /// <summary>
    /// The One Rate special service of a US domestic rate quote.
    /// </summary>
    public class ShipmentSpecialServices_OneRate
    {
        public List<string> specialServiceTypes { get; set; }
    }
}
