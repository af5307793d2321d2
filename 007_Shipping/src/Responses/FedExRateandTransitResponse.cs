/*
 * Models the FedEx rate and transit reply as plain data classes. The root holds transaction IDs
 * and an Output, which holds alerts, rate reply details, a quote date and an encoded flag. The
 * other classes describe the pieces of a rate: charges, packages, legs, handling, duties and
 * taxes, routing, broker and commit timing. Several pairs share a shape but stay distinct types,
 * and a few extend others through inheritance. Unset lists stay null.
 */
using System.Collections.Generic;

namespace Shipping.Responses
{
    /// <summary>
    /// Unlike FedExRateandTransitErrorResponse, this root does not derive from BaseResponse and
    /// carries only the reply fields.
    /// </summary>
    public class FedExRateandTransitResponse
    {
        public string transactionId { get; set; }
        public string customerTransactionId { get; set; }
        public Output output { get; set; }
        public FedExRateandTransitResponse()
        {

        }
    }

    public class Output
    {
        public List<Alerts> alerts { get; set; }
        public List<RateReplyDetails> rateReplyDetails { get; set; }
        public string quoteDate { get; set; }
        public bool encoded { get; set; }
        public Output()
        {

        }
    }

    /// <summary>
    /// One rated view of a shipment: totals, per-package and per-leg breakdowns, duty and tax
    /// entries, and handling charges, given as flat amounts plus nested lists.
    /// </summary>
    public class RatedShipmentDetails
    {
        public string rateType { get; set; }
        public string ratedWeightMethod { get; set; }
        public double totalDiscounts { get; set; }
        public double totalBaseCharge { get; set; }
        /// <summary>
        /// Charge totals are double, so adding them can carry binary rounding error; for example,
        /// 0.1 plus 0.2 gives 0.30000000000000004, so round before comparing.
        /// </summary>
        public double totalNetCharge { get; set; }
        public double totalNetFedExCharge { get; set; }
        public ShipmentRateDetail shipmentRateDetail { get; set; }
        public List<RatedPackages> ratedPackages { get; set; }
        public string currency { get; set; }
        public double totalDutiesTaxesAndFees { get; set; }
        public double totalDutiesAndTaxes { get; set; }
        public VariableHandlingCharges variableHandlingCharges { get; set; }
        public List<EdtCharges> edtCharges { get; set; }
        public double totalAncillaryFeesAndTaxes { get; set; }
        public string quoteNumber { get; set; }
        public List<ShipmentLegRateDetails> shipmentLegRateDetails { get; set; }
        public string freightChargeBasis { get; set; }
        public TotalVariableHandlingCharges totalVariableHandlingCharges { get; set; }
        public double totalVatCharge { get; set; }
        public List<AncillaryFeesAndTaxes> ancillaryFeesAndTaxes { get; set; }
        public List<PreferredEdtCharges> preferredEdtCharges { get; set; }
        public double totalNetChargeWithDutiesAndTaxes { get; set; }
        public RatedShipmentDetails()
        {

        }
    }

    /// <summary>
    /// Has the same two fields as TotalVariableHandlingCharges but is a different type, so neither
    /// can be assigned to the other.
    /// </summary>
    public class VariableHandlingCharges
    {
        public double totalCustomerCharge { get; set; }
        public double variableHandlingCharge { get; set; }
        public VariableHandlingCharges()
        {

        }
    }

    /// <summary>
    /// EdtCharges and PreferredEdtCharges share the same three fields yet are separate types, so
    /// code handling both must map each one explicitly.
    /// </summary>
    public class EdtCharges
    {
        public List<string> alternateHarmonizedCodes { get; set; }
        public EdtTaxDetail edtTaxDetail { get; set; }
        public string harmonizedCode { get; set; }
        public EdtCharges()
        {

        }
    }

    /// <summary>
    /// effectiveDate and formula are kept as strings, so no date parsing or evaluation happens at
    /// this level.
    /// </summary>
    public class EdtTaxDetail
    {
        public string edtTaxType { get; set; }
        public double amount { get; set; }
        public double taxableValue { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string formula { get; set; }
        public string effectiveDate { get; set; }
        public EdtTaxDetail()
        {

        }
    }

    /// <summary>
    /// groupNumber reads 0 when absent, so an unset group looks the same as group 0.
    /// </summary>
    public class RatedPackages
    {
        public double effectiveNetDiscount { get; set; }
        public PackageRateDetail packageRateDetail { get; set; }
        public int groupNumber { get; set; }
        public RatedPackages()
        {

        }
    }

    /// <summary>
    /// Has the same units-and-value shape as TotalBillingWeight but is a separate type, and neither
    /// converts to the other.
    /// </summary>
    public class BillingWeight
    {
        public string units { get; set; }
        public double value { get; set; }
        public BillingWeight()
        {

        }
    }

    /// <summary>
    /// One leg of the shipment's rating: discount, surcharge and tax lists, base and net totals,
    /// billing weight and an exchange rate.
    /// </summary>
    public class ShipmentLegRateDetails
    {
        public List<Discounts> discounts { get; set; }
        public string pricingCode { get; set; }
        public string legDescription { get; set; }
        public List<Surcharges> surcharges { get; set; }
        public List<string> specialRatingApplied { get; set; }
        public List<Taxes> taxes { get; set; }
        public string rateScale { get; set; }
        public double totalNetCharge { get; set; }
        public double totalBaseCharge { get; set; }
        public CurrencyExchangeRate currencyExchangeRate { get; set; }
        public TotalBillingWeight totalBillingWeight { get; set; }
        public string currency { get; set; }
        public ShipmentLegRateDetails()
        {

        }
    }

    /// <summary>
    /// Extends Taxes with a percent, so every Taxes member is present on a discount and Taxes-typed
    /// code can read it.
    /// </summary>
    public class Discounts : Taxes
    {
        public double percent { get; set; }
        public Discounts()
        {

        }
    }

    /// <summary>
    /// Base of TotalDimWeight: both carry a unit string and a numeric value that means nothing
    /// without its units.
    /// </summary>
    public class TotalBillingWeight
    {
        public string units { get; set; }
        public double value { get; set; }
        public TotalBillingWeight()
        {

        }
    }

    public class TotalVariableHandlingCharges
    {
        public double totalCustomerCharge { get; set; }
        public double variableHandlingCharge { get; set; }
        public TotalVariableHandlingCharges()
        {

        }
    }

    public class AncillaryFeesAndTaxes
    {
        public double amount { get; set; }
        public string description { get; set; }
        public string type { get; set; }
        public AncillaryFeesAndTaxes()
        {

        }
    }

    public class PreferredEdtCharges
    {
        public List<string> alternateHarmonizedCodes { get; set; }
        public EdtTaxDetail edtTaxDetail { get; set; }
        public string harmonizedCode { get; set; }
        public PreferredEdtCharges()
        {

        }
    }

    /// <summary>
    /// Adds no fields, so any Discounts-typed code accepts it unchanged.
    /// </summary>
    public class FreightDiscount : Discounts
    {
        public FreightDiscount()
        {

        }
    }

    /// <summary>
    /// Adds no fields, so it can be passed wherever a TotalBillingWeight is expected.
    /// </summary>
    public class TotalDimWeight : TotalBillingWeight
    {
        public TotalDimWeight()
        {

        }
    }

    /// <summary>
    /// Routing and timing for a rate, with origin and destination IDs, numbers and service areas
    /// kept as parallel lists. Its dates and transit times are strings, unlike the DateTime fields
    /// of the freight LTL reply, so callers must parse them.
    /// </summary>
    public class OperationalDetail
    {
        public List<string> originLocationIds { get; set; }
        public List<int> originLocationNumbers { get; set; }
        public List<string> originServiceAreas { get; set; }
        public List<string> destinationLocationIds { get; set; }
        public List<int> destinationLocationNumbers { get; set; }
        public List<string> destinationServiceAreas { get; set; }
        public List<string> destinationLocationStateOrProvinceCodes { get; set; }
        public string deliveryDate { get; set; }
        public string deliveryDay { get; set; }
        public string commitDate { get; set; }
        public List<string> commitDays { get; set; }
        public bool ineligibleForMoneyBackGuarantee { get; set; }
        public string astraDescription { get; set; }
        public List<string> originPostalCodes { get; set; }
        public List<string> stateOrProvinceCodes { get; set; }
        public List<string> countryCodes { get; set; }
        public string airportId { get; set; }
        public string serviceCode { get; set; }
        public string destinationPostalCode { get; set; }
        public string scac { get; set; }
        public List<string> deliveryEligibilities { get; set; }
        public string MaximumTransitTime { get; set; }
        public string astraPlannedServiceLevel { get; set; }
        public string transitTime { get; set; }
        public string packagingCode { get; set; }
        public string publishedDeliveryTime { get; set; }
        public string ursaPrefixCode { get; set; }
        public string ursaSuffixCode { get; set; }
        public string customTransitTime { get; set; }
        public OperationalDetail()
        {

        }
    }

    /// <summary>
    /// Describes a broker attached to the rate: the broker itself, its commit time and weekday as
    /// strings, a location ID, an address and the days to destination.
    /// </summary>
    public class BrokerDetail
    {
        public Broker broker { get; set; }
        public string type { get; set; }
        public string brokerCommitTimestamp { get; set; }
        public string brokerCommitDayOfWeek { get; set; }
        public string brokerLocationId { get; set; }
        public BrokerAddress brokerAddress { get; set; }
        public int brokerToDestinationDays { get; set; }
        public BrokerDetail()
        {

        }
    }

    /// <summary>
    /// Reuses the address and accountNumber types from Models.FedExModel; contact is only a string
    /// here.
    /// </summary>
    public class Broker
    {
        public Models.FedExModel.address address { get; set; }
        public Models.FedExModel.accountNumber accountNumber { get; set; }
        public string contact { get; set; }
        public Broker()
        {

        }
    }

    /// <summary>
    /// Extends Models.FedExModel.address with classification, coordinates, urbanization code and
    /// country name, so it can fill any field typed as that address.
    /// </summary>
    public class BrokerAddress : Models.FedExModel.address
    {
        public string classification { get; set; }
        public string geographicCoordinates { get; set; }
        public string urbanizationCode { get; set; }
        public string countryName { get; set; }
        public BrokerAddress()
        {

        }
    }

    /// <summary>
    /// Delivery commitment for a rate: derived origin and destination, transit days both as a
    /// string and as a TransitDays object, and a Saturday flag.
    /// </summary>
    public class Commit
    {
        public DateDetail dateDetail { get; set; }
        public DerivedOriginDetail derivedOriginDetail { get; set; }
        public DerivedDestinationDetail derivedDestinationDetail { get; set; }
        public bool saturdayDelivery { get; set; }
        public string daysInTransit { get; set; }
        public string guaranteedType { get; set; }
        public List<string> alternativeCommodityNames { get; set; }
        public string smartPostCommitTime { get; set; }
        public TransitDays transitDays { get; set; }
        public string label { get; set; }
        public string commitMessageDetails { get; set; }
        public string commodityName { get; set; }
        public Commit()
        {

        }
    }

    /// <summary>
    /// Origin as the carrier derived it; locationNumber reads 0 when absent, while the string
    /// fields read null.
    /// </summary>
    public class DerivedOriginDetail
    {
        public string countryCode { get; set; }
        public string stateOrProvinceCode { get; set; }
        public string postalCode { get; set; }
        public string serviceArea { get; set; }
        public string locationId { get; set; }
        public int locationNumber { get; set; }
        public DerivedOriginDetail()
        {

        }
    }
}
