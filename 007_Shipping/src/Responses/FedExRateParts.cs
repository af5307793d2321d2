namespace Shipping.Responses
{
    /// <summary>
    /// The currency exchange rate of a rate.
    /// </summary>
    public class CurrencyExchangeRate
    {
    }

    /// <summary>
    /// One rated service.
    /// </summary>
    public class RateReplyDetails
    {
        public string serviceType { get; set; }
        public List<RatedShipmentDetails> ratedShipmentDetails { get; set; }
    }

    /// <summary>
    /// The rate of a whole shipment.
    /// </summary>
    public class ShipmentRateDetail
    {
    }

    /// <summary>
    /// The rate of one package.
    /// </summary>
    public class PackageRateDetail
    {
    }

    /// <summary>
    /// One surcharge.
    /// </summary>
    public class Surcharges
    {
    }

    /// <summary>
    /// One tax.
    /// </summary>
    public class Taxes
    {
    }

    /// <summary>
    /// An address in an LTL rate answer.
    /// </summary>
    public class FedExLTLRAddress
    {
    }

    /// <summary>
    /// One rated LTL shipment: its charges (as in RatedShipmentDetails) and their legs.
    /// </summary>
    public class FedExLTLRRatedShipmentDetail
    {
        public string rateType { get; set; }
        public double totalBaseCharge { get; set; }
        public double totalNetCharge { get; set; }
        public double totalNetFedExCharge { get; set; }
        public string currency { get; set; }
        public System.Collections.Generic.List<FedExLTLRShipmentLegRateDetail> shipmentLegRateDetails { get; set; }
    }
}
