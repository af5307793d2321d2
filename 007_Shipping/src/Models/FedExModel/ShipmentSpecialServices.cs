/*
 * Groups a shipment's optional special services under ShipmentSpecialServices, along with a list
 * of service type strings. The services are return, delivery on invoice acceptance,
 * arms-regulation license, pending shipment, hold at location, cash on delivery, controlled export
 * and home-delivery premium. Each constructor builds its nested objects, so one new
 * ShipmentSpecialServices allocates the whole tree down to addresses, contacts, an account number
 * and a phone number. All strings here start empty. Every detail object exists whether or not
 * specialServiceTypes lists it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Shipping.Models.FedExModel
{
    public class HoldAtLocationDetail
    {
        public string locationId { get; set; } = string.Empty;
        public HoldAtLocationDetail()
        {
            this.locationContactAndAddress = new LocationContactAndAddress();
        }
        public LocationContactAndAddress locationContactAndAddress { get; set; }
    }

    /// <summary>
    /// Capitalized counterpart of locationContactAndAddress in the shipment schema. It is a
    /// distinct type that uses Address and Contact and builds both in its constructor.
    /// </summary>
    public class LocationContactAndAddress
    {
        public LocationContactAndAddress()
        {
            this.address = new Address();
            this.contact = new Contact();
        }
        public Address address { get; set; }
        public Contact contact { get; set; }
    }

    public class ShipmentSpecialServices
    {
        /// <summary>
        /// The order of these assignments does not matter, since each builds an independent object.
        /// PendingShipmentDetail and ShipmentCODDetail in turn build their own nested lists and
        /// objects.
        /// </summary>
        public ShipmentSpecialServices()
        {
            returnShipmentDetail = new ReturnShipmentDetail();
            deliveryOnInvoiceAcceptanceDetail = new DeliveryOnInvoiceAcceptanceDetail();
            internationalTrafficInArmsRegulationsDetail = new InternationalTrafficInArmsRegulationsDetail();
            pendingShipmentDetail = new PendingShipmentDetail();
            holdAtLocationDetail = new HoldAtLocationDetail();
            shipmentCODDetail = new ShipmentCODDetail();
            internationalControlledExportDetail = new InternationalControlledExportDetail();
            homeDeliveryPremiumDetail = new HomeDeliveryPremiumDetail();
            specialServiceTypes = new List<string>();
        }
        public ReturnShipmentDetail returnShipmentDetail { get; set; }
        public DeliveryOnInvoiceAcceptanceDetail deliveryOnInvoiceAcceptanceDetail { get; set; }
        public InternationalTrafficInArmsRegulationsDetail internationalTrafficInArmsRegulationsDetail { get; set; }
        public PendingShipmentDetail pendingShipmentDetail { get; set; }
        public HoldAtLocationDetail holdAtLocationDetail { get; set; }

        public ShipmentCODDetail shipmentCODDetail { get; set; }
        public InternationalControlledExportDetail internationalControlledExportDetail { get; set; }
        public HomeDeliveryPremiumDetail homeDeliveryPremiumDetail { get; set; }
        public List<string> specialServiceTypes { get; set; }

    }
    public class ShipmentCODDetail
    {
        public string remitToName { get; set; } = string.Empty;
        public string codCollectionType { get; set; } = string.Empty;
        public string returnReferenceIndicatorType { get; set; } = string.Empty;

        /// <summary>
        /// The financial institution gets a new Address and a PersonContact, while hold-at-location
        /// uses Contact.
        /// </summary>
        public ShipmentCODDetail()
        {
            this.addTransportationChargesDetail = new AddTransportationChargesDetail();
            codRecipient = new CodRecipient();
            financialInstitutionContactAndAddress = new FinancialInstitutionContactAndAddress();
        }
        public AddTransportationChargesDetail addTransportationChargesDetail { get; set; }
        public CodRecipient codRecipient { get; set; }
        public FinancialInstitutionContactAndAddress financialInstitutionContactAndAddress { get; set; }
    }
    public class FinancialInstitutionContactAndAddress
    {
        public FinancialInstitutionContactAndAddress()
        {
            this.address = new Address();
            this.contact = new PersonContact();
        }
        public Address address { get; set; }
        public PersonContact contact { get; set; }
    }

    public class AddTransportationChargesDetail
    {
        public string rateType { get; set; } = string.Empty;
        public string rateLevelType { get; set; } = string.Empty;
        public string chargeLevelType { get; set; } = string.Empty;
        public string chargeType { get; set; } = string.Empty;
    }
    /// <summary>
    /// Holds the capitalized AccountNumber, a different type from the lowercase accountNumber used
    /// by shipment payors.
    /// </summary>
    public class CodRecipient
    {
        public CodRecipient()
        {
            this.accountNumber = new AccountNumber();
        }
        public AccountNumber accountNumber { get; set; }
    }

    public class InternationalControlledExportDetail
    {
        public string type { get; set; } = string.Empty;
    }
    public class HomeDeliveryPremiumDetail
    {
        public HomeDeliveryPremiumDetail()
        {
            this.phoneNumber = new RateQuotePhoneNumber();
        }
        public RateQuotePhoneNumber phoneNumber { get; set; }
        /// <summary>
        /// Evaluated when each instance is created, so a ShipmentSpecialServices built at 10:00:00
        /// UTC carries that time here until a caller overwrites it. Its Kind is Utc.
        /// </summary>
        public System.DateTime shipTimestamp { get; set; } = System.DateTime.UtcNow;
        public string homedeliveryPremiumType { get; set; } = string.Empty;
    }
    /// <summary>
    /// A phone number split into parts, all empty strings by default rather than null.
    /// </summary>
    public class RateQuotePhoneNumber
    {
        public string areaCode { get; set; } = string.Empty;
        public string extension { get; set; } = string.Empty;
        public string countryCode { get; set; } = string.Empty;
        public string personalIdentificationNumber { get; set; } = string.Empty;
        public string localNumber { get; set; } = string.Empty;
    }

    public class ReturnShipmentDetail
    {
        public string ReturnType { get; set; } = string.Empty;
    }
    public class InternationalTrafficInArmsRegulationsDetail
    {
        public string LicenseOrExemptionNumber { get; set; } = string.Empty;
    }
}
