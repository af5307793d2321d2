namespace Shipping.Models.FedExModel
{
    /// <summary>
    /// A full-schema FedEx rate quote request.
    /// </summary>
    public class FedExFullSchemeRateQuote
    {
        public AccountNumber accountNumber { get; set; }
        public FedExFullSchemaRateQuoteRequestedShipment requestedShipment { get; set; }
        public RateRequestControlParameters rateRequestControlParameters { get; set; }
        public List<string> carrierCodes { get; set; } = new List<string>();
    }

    /// <summary>
    /// The declared value of a shipment.
    /// </summary>
    public class DeclaredValue
    {
        public string amount { get; set; }
        public string currency { get; set; }
    }

    /// <summary>
    /// The weight of a rate quote.
    /// </summary>
    public class RateQuoteWeight
    {
        public string units { get; set; }
        public double value { get; set; }
    }

    /// <summary>
    /// The address of a rate quote's recipient.
    /// </summary>
    public class RecipientAddress
    {
        public List<string> streetLines { get; set; } = new List<string>();
        public string countryCode { get; set; }
    }

    /// <summary>
    /// Controls of a rate request.
    /// </summary>
    public class RateRequestControlParameters
    {
        public bool returnTransitTimes { get; set; }
        public bool servicesNeededOnRateFailure { get; set; }
        public string variableOptions { get; set; }
        public string rateSortOrder { get; set; }
    }
}
