/*
 * Models the FedEx freight LTL rate quote and transit reply as a tree of plain classes with no
 * behaviour. The root carries transaction IDs and an output whose rateReplyDetails each combine
 * commit timing, rated shipment details, operational dates, and origin and destination locations
 * with a distance. Locations nest contact and address objects, and alerts carry key-value
 * parameter lists.
 */
using System;
using System.Collections.Generic;
using System.Net.Http.Headers;
using System.Reflection.PortableExecutable;

namespace Shipping.Responses;

public class FedExLTLRateQuoteAndTransitMinResponse
{
    public string transactionId { get; set; }
    public string customerTransactionId { get; set; }
    public FedExLTLROutput output { get; set; }
}
public class FedExLTLRAlert
{
    public string code { get; set; }
    public string message { get; set; }
    public string alertType { get; set; }
    public List<FedExLTLRParameterList> parameterList { get; set; }
}

public class FedExLTLRCommit
{
    public FedExLTLRDateDetail dateDetail { get; set; }
    public FedExLTLRTransitDays transitDays { get; set; }
    public bool saturdayDelivery { get; set; }
}

public class FedExLTLRContact
{
    public string personName { get; set; }
    public string phoneNumber { get; set; }
}

public class FedExLTLRContactAndAddress
{
    public FedExLTLRContact contact { get; set; }
    public FedExLTLRAddress address { get; set; }
}


public class FedExLTLRDateDetail
{
    public string dayOfWeek { get; set; }
    /// <summary>
    /// Parsed as a DateTime beside a string day name; an absent date reads DateTime.MinValue.
    /// </summary>
    public DateTime dayFormat { get; set; }
}

public class FedExLTLRDestinationLocation
{
    public FedExLTLRContactAndAddress contactAndAddress { get; set; }
    public string locationId { get; set; }
}

public class FedExLTLRDistance
{
    public string units { get; set; }
    public double value { get; set; }
}

public class FedExLTLRFreightTransitLocationDetail
{
    public FedExLTLROriginLocation originLocation { get; set; }
    public FedExLTLRDestinationLocation destinationLocation { get; set; }
    public FedExLTLRDistance distance { get; set; }
}

public class FedExLTLROperationalDetail
{
    /// <summary>
    /// Elements are untyped objects, so readers must inspect or cast each one.
    /// </summary>
    public List<object> originLocationNumbers { get; set; }
    /// <summary>
    /// Non-nullable dates: when the reply omits them they read DateTime.MinValue rather than null.
    /// </summary>
    public DateTime deliveryDate { get; set; }
    public string deliveryDay { get; set; }
    public DateTime commitDate { get; set; }
    public List<string> commitDays { get; set; }
   
    public string transitTime { get; set; }
    public bool ineligibleForMoneyBackGuarantee { get; set; }
}

public class FedExLTLROriginLocation
{
    public FedExLTLRContactAndAddress contactAndAddress { get; set; }
    public string locationId { get; set; }
}

public class FedExLTLROutput
{
    public string transactionId { get; set; }
    /// <summary>
    /// Has a property of its own type, so outputs can nest; each level stays null unless data fills
    /// it.
    /// </summary>
    public FedExLTLROutput output { get; set; }
    public List<FedExLTLRAlert> alerts { get; set; }
    public List<FedExLTLRRateReplyDetail> rateReplyDetails { get; set; }
    public string quoteDate { get; set; }
    /// <summary>
    /// Reads false when unset, so an absent flag and an explicit false look the same.
    /// </summary>
    public bool encoded { get; set; }
}

public class FedExLTLRParameterList
{
    public string key { get; set; }
    public string value { get; set; }
}

public class FedExLTLRRateReplyDetail
{
    public string serviceType { get; set; }
    public FedExLTLRCommit commit { get; set; }
    public List<FedExLTLRRatedShipmentDetail> ratedShipmentDetails { get; set; }
    public FedExLTLROperationalDetail operationalDetail { get; set; }
    public FedExLTLRFreightTransitLocationDetail freightTransitLocationDetail { get; set; }
}

public class FedExLTLRShipmentLegRateDetail
{
    public string rateScale { get; set; }
    /// <summary>
    /// Amounts are double, so sums carry binary rounding; round them before comparing totals.
    /// </summary>
    public double totalBaseCharge { get; set; }
    public double totalNetCharge { get; set; }
}

public class FedExLTLRSurCharge
{
    public string type { get; set; }
    public string description { get; set; }
    public string level { get; set; }
    public double amount { get; set; }
}

/// <summary>
/// Billing and dim weights each pair a unit string with a numeric value, and the value means
/// nothing without its units.
/// </summary>
public class FedExLTLRTotalBillingWeight
{
    public string units { get; set; }
    public double value { get; set; }
}

public class FedExLTLRTotalDimWeight
{
    public string units { get; set; }
    public double value { get; set; }
}

public class FedExLTLRTransitDays
{
    /// <summary>
    /// Transit time stays a string here, not a number, so callers must parse it themselves.
    /// </summary>
    public string minimumTransitTime { get; set; }
    public string description { get; set; }
}
