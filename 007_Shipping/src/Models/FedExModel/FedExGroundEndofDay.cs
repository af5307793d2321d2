/*
 * Plain data classes describing a ground end-of-day close request, an open shipment with package
 * line items, a postal-code check, and a rate quote response with its surcharges, billing weights
 * and service descriptions. Classes that own nested objects create them in their constructors. As
 * a result, a new FedExOpenShipment already holds a RequestedShipment with a Shipper, empty
 * recipient and package lists, and a payment object. None of these classes runs any logic beyond
 * that setup.
 */
using System;
using Shipping.Responses;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Shipping.Models.FedExModel
{
    public class FedExGroundEndofDay
    {
        public string closeReqType { get; set; }
        /// <summary>
        /// Typed with the lowercase accountNumber class from the full shipment schema, whose single
        /// value string is null until set. It is a different type from the capitalized
        /// AccountNumber used by COD recipients.
        /// </summary>
        public accountNumber accountNumber { get; set; }
        public string groundServiceCategory { get; set; }
        public string closeDate { get; set; }
        public string trackingNumber { get; set; }
        public string reprintOption { get; set; }
        public CloseDocumentSpecification closeDocumentSpecification { get; set; }
    }
    public class CloseDocumentSpecification
    {
        public List<string> closeDocumentTypes { get; set; }
    }
    public class FedExOpenShipment
    {
        public FedExOpenShipment()
        {
            this.RequestedShipment = new RequestedShipment();
        }
        /// <summary>
        /// The null! initializer only silences nullable warnings, so Index is still null at runtime
        /// until a caller assigns it.
        /// </summary>
        public string Index { get; set; } = null!;
        public RequestedShipment RequestedShipment { get; set; }
        public string AccountNumber { get; set; }
    }
    public class RequestedShipment
    {
        /// <summary>
        /// Builds every nested member up front, so for example RequestedPackageLineItems.Add(new
        /// RequestedPackageLineItem()) works at once and the added item already has a Weight.
        /// ServiceType, PackagingType and PickupType stay null.
        /// </summary>
        public RequestedShipment()
        {
            this.Shipper = new Shipper();
            Recipients = new List<Recipient>();
            this.ShippingChargesPayment = new ShippingChargesPayment();
            RequestedPackageLineItems = new List<RequestedPackageLineItem>();
        }
        public Shipper Shipper { get; set; }
        public List<Recipient> Recipients { get; set; }
        public string ServiceType { get; set; }
        public string PackagingType { get; set; }
        public string PickupType { get; set; }
        public ShippingChargesPayment ShippingChargesPayment { get; set; }
        public List<RequestedPackageLineItem> RequestedPackageLineItems { get; set; }
    }
    public class ShippingChargesPayment
    {
        public string paymentType { get; set; } = string.Empty;
    }
    public class RequestedPackageLineItem
    {
        public RequestedPackageLineItem()
        {
            this.Weight = new Weight();
        }
        public Weight Weight { get; set; }
    }
    public class Weight
    {
        public string? units { get; set; }
        /// <summary>
        /// Defaults to 0, so an item whose weight is never set reports a value of 0 with null
        /// units.
        /// </summary>
        public double value { get; set; } = 0.0;
    }

    public class FedexPostalCodeValidation
    {
        public string carrierCode { get; set; }
        public string countryCode { get; set; }
        public string stateOrProvinceCode { get; set; }
        public string postalCode { get; set; }
        /// <summary>
        /// DateTime is a value type, so an unset shipDate holds DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime shipDate { get; set; }
        public string routingCode { get; set; }
        public bool checkForMismatch { get; set; } = false;
    }

    public class FedExRateQuoteResponse
    {
        public string transactionId { get; set; }
        public Output output { get; set; }
    }
    public class Surcharge
    {
        public string type { get; set; }
        public string description { get; set; }
        public string level { get; set; }
        public double amount { get; set; }
    }
    public class TotalBillingWeight
    {
        public string units { get; set; }
        public double value { get; set; }
    }
    public class RatedPackage
    {
        public int groupNumber { get; set; }
        public double effectiveNetDiscount { get; set; }
        public PackageRateDetail packageRateDetail { get; set; }
    }
    public class BillingWeight
    {
        public string units { get; set; }
        public double value { get; set; }
    }
    public class OperationalDetail
    {
        public bool ineligibleForMoneyBackGuarantee { get; set; } = false;
        public string astraDescription { get; set; }
    }
    public class ServiceDescription
    {
        public string serviceId { get; set; }
        public string serviceType { get; set; }
        public List<Name> names { get; set; }
        public string description { get; set; }
        public string astraDescription { get; set; }
    }

    public class FedExRatesResponse : Responses.BaseResponse
    {
        /// <summary>
        /// Creates an empty FedExRateQuoteResponse so FedExRates can be filled in place. Its
        /// transactionId and output stay null until set.
        /// </summary>
        public FedExRatesResponse()
        {
            this.FedExRates = new FedExRateQuoteResponse();
        }
        public FedExRateQuoteResponse FedExRates { get; set; }

    }
}
