/*
 * Plain property classes describe rate-quote request bodies, with one family of classes for each
 * shipping variant. Each family nests the same way: a root object holds an account-number wrapper
 * and a requested shipment. The shipment holds shipper and recipient addresses, service and pickup
 * settings as strings, a list of rate request types and a list of package line items, each with a
 * weight. International families also add customs clearance detail. Nothing here computes or
 * validates anything, and no property has an initializer, so every reference and list property is
 * null until the caller builds the graph top-down. RQPayor and the classes under it are shared by
 * the duties payment of every international family.
 */
using System.Collections.Generic;

namespace Shipping.Models.FedExModel.RateQuote
{
    /// <summary>
    /// Shipment-level special services for the ground home delivery shape. Nothing links the
    /// service codes in specialServiceTypes to homeDeliveryPremiumDetail, so a code can be listed
    /// without its detail object, or the reverse, and either is passed on as it stands.
    /// </summary>
    public class ShipmentSpecialServices_Ground_Home_Delivery
    {
        /// <summary>
        /// Null unless assigned; a null list and an empty list are distinct values, so any code
        /// reading this must check for null before iterating.
        /// </summary>
        public List<string> specialServiceTypes { get; set; }
        public HomeDeliveryPremiumDetail_Ground_Home_Delivery homeDeliveryPremiumDetail { get; set; }

    }

    /// <summary>
    /// Shipper wrapper holding only an address; it has no contact or account data of its own.
    /// </summary>
    public class Shipper_Ground_Home_Delivery
    {
        public Shipper_Address_Ground_Home_Delivery address { get; set; }
        
    }

    /// <summary>
    /// Weight as a unit string plus a number. The two are independent, so 2.5 with units "LB" and
    /// 2.5 with "KG" are stored identically, and the unit must always be set along with the value.
    /// </summary>
    public class Weight_Ground_Home_Delivery
    {
        public string units { get; set; }
        /// <summary>
        /// A double defaults to 0.0, so a weight object created without setting value carries zero
        /// rather than being absent.
        /// </summary>
        public double value { get; set; }
    }






    //Fedex International Dry Ice Rate




    public class International_Dry_Ice_Rate_Quote
    {
        /// <summary>
        /// The account is wrapped in its own object, so a name-based serializer nests it one level
        /// down as accountNumber.value instead of a bare string.
        /// </summary>
        public AccountNumber_International_Dry_Ice accountNumber { get; set; }
        /// <summary>
        /// Holds everything that describes the dry ice shipment; a root with this left null has no
        /// shipment at all.
        /// </summary>
        public RequestedShipment_International_Dry_Ice requestedShipment { get; set; }
    }

    public class AccountNumber_International_Dry_Ice
    {
        /// <summary>
        /// Kept as a string so leading zeros survive; "0012" stays four characters, where a numeric
        /// type would turn it into 12.
        /// </summary>
        public string value { get; set; }
    }


    /// <summary>
    /// Holds only postal and country code, with no street or city, unlike RQAddress, which carries
    /// the payor's full address.
    /// </summary>
    public class Address_International_Dry_Ice
    {
        public string postalCode { get; set; }
        public string countryCode { get; set; }
    }

    /// <summary>
    /// One customs line: description, a count with its unit, weight and declared value. The weight
    /// and value are separate objects, so either can be null independently.
    /// </summary>
    public class Commodity_International_Dry_Ice
    {
        public string description { get; set; }
        /// <summary>
        /// An int that defaults to 0 when unset, so an omitted quantity reads as zero items rather
        /// than as missing.
        /// </summary>
        public int quantity { get; set; }
        /// <summary>
        /// A free string paired with quantity; nothing checks that it matches the kind of goods
        /// being counted.
        /// </summary>
        public string quantityUnits { get; set; }
        public Weight_International_Dry_Ice weight { get; set; }
        public CustomsValue_International_Dry_Ice customsValue { get; set; }
    }

    /// <summary>
    /// Groups who pays duties with the commodity list. Both start null, and the commodity list may
    /// also be left empty.
    /// </summary>
    public class CustomsClearanceDetail_International_Dry_Ice
    {
        public DutiesPayment_International_Dry_Ice dutiesPayment { get; set; }
        /// <summary>
        /// Each entry is a separate commodity; two identical entries are kept as two lines, not
        /// merged.
        /// </summary>
        public List<Commodity_International_Dry_Ice> commodities { get; set; }
    }

    /// <summary>
    /// Declared customs value: an amount of 100 means nothing until currency is set, because the
    /// two are stored independently.
    /// </summary>
    public class CustomsValue_International_Dry_Ice
    {
        public double amount { get; set; }
        public string currency { get; set; }
    }

    /// <summary>
    /// A dry ice weight kept apart from the package weight, so a package can report, say, 10 total
    /// and 2 of dry ice as two separate values.
    /// </summary>
    public class DryIceWeight_International_Dry_Ice
    {
        public string units { get; set; }
        public double value { get; set; }
    }



    public class DutiesPayment_International_Dry_Ice
    {
        /// <summary>
        /// Payment type is a free string; payor supplies the responsible party's details, and
        /// nothing here requires payor to be set for any particular type.
        /// </summary>
        public string paymentType { get; set; }
        /// <summary>
        /// Uses the shared RQPayor, so changing that class alters the duties payor of every
        /// international family at once.
        /// </summary>
        public RQPayor payor { get; set; }
    }

    /// <summary>
    /// Package-level services for dry ice: a list of service codes plus the dry ice weight that
    /// goes with them.
    /// </summary>
    public class PackageSpecialServices_International_Dry_Ice
    {
        public List<string> specialServiceTypes { get; set; }
        public DryIceWeight_International_Dry_Ice dryIceWeight { get; set; }
    }

    /// <summary>
    /// Recipient wrapper holding only the short two-field address.
    /// </summary>
    public class Recipient_International_Dry_Ice
    {
        public Address_International_Dry_Ice address { get; set; }
    }
    
    /// <summary>
    /// One package line; unlike the ground and priority line items, it also carries package special
    /// services.
    /// </summary>
    public class RequestedPackageLineItem_International_Dry_Ice
    {
 
        public Weight_International_Dry_Ice weight { get; set; }
        public PackageSpecialServices_International_Dry_Ice packageSpecialServices { get; set; }
    }


    /// <summary>
    /// Shipment body for dry ice. Shipper, recipient, customs detail and line items are all
    /// independent references, and any of them left null stays null.
    /// </summary>
    public class RequestedShipment_International_Dry_Ice
    {
        public Shipper_International_Dry_Ice shipper { get; set; }
        public Recipient_International_Dry_Ice recipient { get; set; }
        /// <summary>
        /// Held as a string with no parsing here, so whatever date text the caller puts in is
        /// passed through unchanged.
        /// </summary>
        public string shipDateStamp { get; set; }
        /// <summary>
        /// Pickup and service types are free strings; a misspelled code is not caught by these
        /// classes.
        /// </summary>
        public string pickupType { get; set; }
        public string serviceType { get; set; }
        /// <summary>
        /// A list, so more than one rate request type can be sent in a single request.
        /// </summary>
        public List<string> rateRequestType { get; set; }
        public CustomsClearanceDetail_International_Dry_Ice customsClearanceDetail { get; set; }
        /// <summary>
        /// Null until assigned; the dry ice package weight and the services for each package live
        /// inside these items.
        /// </summary>
        public List<RequestedPackageLineItem_International_Dry_Ice> requestedPackageLineItems { get; set; }
    }
    
    /// <summary>
    /// Shipper wrapper reusing the same short address class as the recipient.
    /// </summary>
    public class Shipper_International_Dry_Ice
    {
        public Address_International_Dry_Ice address { get; set; }
    }


    /// <summary>
    /// Same fields as the other weight classes but a distinct type, so it cannot be assigned into
    /// another family without copying.
    /// </summary>
    public class Weight_International_Dry_Ice
    {
        public string units { get; set; }
        public double value { get; set; }
    }

    //Fedex International 

    public class International_Ground_Rate_Quote
    {
        public AccountNumberInternational_Ground accountNumber { get; set; }
        public RequestedShipmentInternational_Ground requestedShipment { get; set; }
    }

    /// <summary>
    /// Same shape as the dry ice account wrapper but a separate type; objects from one family
    /// cannot be reused in another without copying their fields.
    /// </summary>
    public class AccountNumberInternational_Ground
    {
        public string value { get; set; }
    }


    public class AddressInternational_Ground
    {
        public string postalCode { get; set; }
        public string countryCode { get; set; }
    }

    /// <summary>
    /// Customs commodity line for the ground variant, built the same way as the dry ice commodity.
    /// </summary>
    public class CommodityInternational_Ground
    {
        public string description { get; set; }
        public int quantity { get; set; }
        public string quantityUnits { get; set; }
        public WeightInternational_Ground weight { get; set; }
        public CustomsValueInternational_Ground customsValue { get; set; }
    }

    public class CustomsClearanceDetailInternational_Ground
    {
        public DutiesPaymentInternational_Ground dutiesPayment { get; set; }
        public List<CommodityInternational_Ground> commodities { get; set; }
    }

    public class CustomsValueInternational_Ground
    {
        public double amount { get; set; }
        public string currency { get; set; }
    }

    /// <summary>
    /// Duties payment for ground, again pointing at the shared RQPayor.
    /// </summary>
    public class DutiesPaymentInternational_Ground
    {
        public string paymentType { get; set; }
        public RQPayor payor { get; set; }
    }

    public class RecipientInternational_Ground
    {
        public AddressInternational_Ground address { get; set; }
    }

    /// <summary>
    /// A package line that holds only a weight, with no special services and no group count.
    /// </summary>
    public class RequestedPackageLineItemInternational_Ground
    {
        public WeightInternational_Ground weight { get; set; }
    }

    /// <summary>
    /// Ground shipment body: the same fields as the dry ice shipment, differing only in its nested
    /// types.
    /// </summary>
    public class RequestedShipmentInternational_Ground
    {
        public ShipperInternational_Ground shipper { get; set; }
        public RecipientInternational_Ground recipient { get; set; }
        public string shipDateStamp { get; set; }
        public string pickupType { get; set; }
        public string serviceType { get; set; }
        public List<string> rateRequestType { get; set; }
        public CustomsClearanceDetailInternational_Ground customsClearanceDetail { get; set; }
        public List<RequestedPackageLineItemInternational_Ground> requestedPackageLineItems { get; set; }
    }

    public class ShipperInternational_Ground
    {
        public AddressInternational_Ground address { get; set; }
    }

    public class WeightInternational_Ground
    {
        public string units { get; set; }
        public double value { get; set; }
    }


    /// <summary>
    /// International HAL With Adult Signature Option
    /// </summary>



    public class International_HAL_With_Adult_Signature_Option
    {
        /// <summary>
        /// Account wrapper for this family; RQResponsibleParty also uses this type, so it is
        /// referenced outside its own family too.
        /// </summary>
        public AccountNumber_International_HAL accountNumber { get; set; }
        public RequestedShipment_International_HAL requestedShipment { get; set; }
    }

    public class AccountNumber_International_HAL
    {
        public string value { get; set; }
    }


    public class Address_International_HAL
    {
        public string postalCode { get; set; }
        public string countryCode { get; set; }
    }

    /// <summary>
    /// Customs commodity line for this family, with the same fields as in the other international
    /// variants.
    /// </summary>
    public class Commodity_International_HAL
    {
        public string description { get; set; }
        public int quantity { get; set; }
        public string quantityUnits { get; set; }
        public Weight_International_HAL weight { get; set; }
        public CustomsValue_International_HAL customsValue { get; set; }
    }

    public class CustomsClearanceDetail_International_HAL
    {
        public DutiesPayment_International_HAL dutiesPayment { get; set; }
        public List<Commodity_International_HAL> commodities { get; set; }
    }

    public class CustomsValue_International_HAL
    {
        public double amount { get; set; }
        public string currency { get; set; }
    }



    /// <summary>
    /// Duties payment for this family, using the shared RQPayor.
    /// </summary>
    public class DutiesPayment_International_HAL
    {
        public string paymentType { get; set; }
        public RQPayor payor { get; set; }
    }

    /// <summary>
    /// Package services carry a signature option as its own string next to the list of service
    /// codes; the two are set independently.
    /// </summary>
    public class PackageSpecialServices_International_HAL
    {
        public List<string> specialServiceTypes { get; set; }
        /// <summary>
        /// A single string, so each package line holds one signature option.
        /// </summary>
        public string signatureOptionType { get; set; }
    }

    public class Recipient_International_HAL
    {
        public Address_International_HAL address { get; set; }
    }
    
    /// <summary>
    /// A package line pairing a weight with package special services.
    /// </summary>
    public class RequestedPackageLineItem_International_HAL
    {

        public Weight_International_HAL weight { get; set; }
        public PackageSpecialServices_International_HAL packageSpecialServices { get; set; }
    }


    /// <summary>
    /// Unlike dry ice and ground, this shipment carries both shipment-level and package-level
    /// special services.
    /// </summary>
    public class RequestedShipment_International_HAL
    {
        public Shipper_International_HAL shipper { get; set; }
        public Recipient_International_HAL recipient { get; set; }
        public string shipDateStamp { get; set; }
        public string pickupType { get; set; }
        public string serviceType { get; set; }
        /// <summary>
        /// Shipment-level codes are kept separate from the package-level ones in each line item, so
        /// a code has to be placed at the level where it applies.
        /// </summary>
        public ShipmentSpecialServices_International_HAL shipmentSpecialServices { get; set; }
        public List<string> rateRequestType { get; set; }
        public CustomsClearanceDetail_International_HAL customsClearanceDetail { get; set; }
        public List<RequestedPackageLineItem_International_HAL> requestedPackageLineItems { get; set; }
    }

    /// <summary>
    /// Holds only a list of service codes, with no detail objects.
    /// </summary>
    public class ShipmentSpecialServices_International_HAL
    {
        public List<string> specialServiceTypes { get; set; }
    }

    public class Shipper_International_HAL
    {
        public Address_International_HAL address { get; set; }
    }


    public class Weight_International_HAL
    {
        public string units { get; set; }
        public double value { get; set; }
    }


    /// <summary>
    /// Shared by the duties payment of every international family here; a payor is described
    /// entirely through its responsible party.
    /// </summary>
    public class RQPayor
    {
        public RQResponsibleParty responsibleParty { get; set; }
    }

    /// <summary>
    /// Responsible party: address, contact and account. All three are separate references, and each
    /// may be null.
    /// </summary>
    public class RQResponsibleParty
    {
        public RQAddress address { get; set; }
        public RQContact contact { get; set; }
        /// <summary>
        /// Typed with another family's account wrapper, so every payor, whatever its shipment
        /// family, nests its account as accountNumber.value in that class.
        /// </summary>
        public AccountNumber_International_HAL accountNumber { get; set; }
    }

    public class RQAddress
    {
        /// <summary>
        /// Street address as a list of lines, so a multi-line street needs no joining; null unless
        /// assigned.
        /// </summary>
        public List<string> streetLines { get; set; }
        public string city { get; set; }
        public string stateOrProvinceCode { get; set; }
        public string postalCode { get; set; }
        public string countryCode { get; set; }
        /// <summary>
        /// A bool defaults to false, so an address built without setting it counts as
        /// non-residential.
        /// </summary>
        public bool residential { get; set; }
    }

    /// <summary>
    /// Contact details, all held as strings with no format checks; phone and extension are kept
    /// apart, so a number such as "5550100" with extension "12" stays as two values.
    /// </summary>
    public class RQContact
    {
        public string companyName { get; set; }
        public string faxNumber { get; set; }
        public string personName { get; set; }
        public string phoneNumber { get; set; }
        public string emailAddress { get; set; }
        public string phoneExtension { get; set; }
    }

    //Fedex International Multipiece Rate


    public class International_Multi_Piece_Rate_Quote
    {
        /// <summary>
        /// Root for the international multi-piece request: the account wrapper plus the shipment.
        /// </summary>
        public AccountNumber_International_Multi_Piece accountNumber { get; set; }
        public RequestedShipment_International_Multi_Piece requestedShipment { get; set; }
    }

    public class AccountNumber_International_Multi_Piece
    {
        public string value { get; set; }
    }


    public class Address_International_Multi_Piece
    {
        public string postalCode { get; set; }
        public string countryCode { get; set; }
    }

    /// <summary>
    /// Customs commodity line for the multi-piece variant, built the same way as the other
    /// international commodity lines.
    /// </summary>
    public class Commodity_International_Multi_Piece
    {
        public string description { get; set; }
        public int quantity { get; set; }
        public string quantityUnits { get; set; }
        public Weight_International_Multi_Piece weight { get; set; }
        public CustomsValue_International_Multi_Piece customsValue { get; set; }
    }

    public class CustomsClearanceDetail_International_Multi_Piece
    {
        public DutiesPayment_International_Multi_Piece dutiesPayment { get; set; }
        public List<Commodity_International_Multi_Piece> commodities { get; set; }
    }

    public class CustomsValue_International_Multi_Piece
    {
        public double amount { get; set; }
        public string currency { get; set; }
    }



    /// <summary>
    /// Duties payment for multi-piece, using the shared RQPayor.
    /// </summary>
    public class DutiesPayment_International_Multi_Piece
    {
        public string paymentType { get; set; }
        public RQPayor payor { get; set; }
    }

    public class Recipient_International_Multi_Piece
    {
        public Address_International_Multi_Piece address { get; set; }
    }
    
    /// <summary>
    /// The package line adds a group count to the weight, so one line can stand for a number of
    /// packages.
    /// </summary>
    public class RequestedPackageLineItem_International_Multi_Piece
    {
        /// <summary>
        /// An int that defaults to 0, so a line item built without setting it carries a count of
        /// zero rather than one.
        /// </summary>
        public int groupPackageCount { get; set; }
        public Weight_International_Multi_Piece weight { get; set; }
    }


    /// <summary>
    /// Multi-piece shipment body: the same fields as the ground shipment, with line items that
    /// include group counts.
    /// </summary>
    public class RequestedShipment_International_Multi_Piece
    {
        public Shipper_International_Multi_Piece shipper { get; set; }
        public Recipient_International_Multi_Piece recipient { get; set; }
        public string shipDateStamp { get; set; }
        public string pickupType { get; set; }
        public string serviceType { get; set; }
        public List<string> rateRequestType { get; set; }
        public CustomsClearanceDetail_International_Multi_Piece customsClearanceDetail { get; set; }
        public List<RequestedPackageLineItem_International_Multi_Piece> requestedPackageLineItems { get; set; }
    }

    public class Shipper_International_Multi_Piece
    {
        public Address_International_Multi_Piece address { get; set; }
    }


    public class Weight_International_Multi_Piece
    {
        public string units { get; set; }
        public double value { get; set; }
    }



    //Fedex International Priority Rate




    public class International_Priority_Rate_Quote
    {
        /// <summary>
        /// Root for the international priority request: the account wrapper plus the shipment.
        /// </summary>
        public AccountNumberInternational_Priority accountNumber { get; set; }
        public RequestedShipmentInternational_Priority requestedShipment { get; set; }
    }

    public class AccountNumberInternational_Priority
    {
        public string value { get; set; }
    }


    public class AddressInternational_Priority
    {
        public string postalCode { get; set; }
        public string countryCode { get; set; }
    }

    public class CommodityInternational_Priority
    {
        public string description { get; set; }
        public int quantity { get; set; }
        public string quantityUnits { get; set; }
        public WeightInternational_Priority weight { get; set; }
        public CustomsValueInternational_Priority customsValue { get; set; }
    }

    public class CustomsClearanceDetailInternational_Priority
    {
        public DutiesPaymentInternational_Priority dutiesPayment { get; set; }
        public List<CommodityInternational_Priority> commodities { get; set; }
    }

    public class CustomsValueInternational_Priority
    {
        public double amount { get; set; }
        public string currency { get; set; }
    }

    /// <summary>
    /// Duties payment for priority, also using the shared RQPayor.
    /// </summary>
    public class DutiesPaymentInternational_Priority
    {
        public string paymentType { get; set; }
        public RQPayor payor { get; set; }
    }

    public class RecipientInternational_Priority
    {
        public AddressInternational_Priority address { get; set; }
    }

    /// <summary>
    /// A package line that holds only a weight.
    /// </summary>
    public class RequestedPackageLineItemInternational_Priority
    {
        public WeightInternational_Priority weight { get; set; }
    }

    /// <summary>
    /// Priority shipment body, field for field the same as the ground shipment but built from its
    /// own nested types.
    /// </summary>
    public class RequestedShipmentInternational_Priority
    {
        public ShipperInternational_Priority shipper { get; set; }
        public RecipientInternational_Priority recipient { get; set; }
        public string shipDateStamp { get; set; }
        public string pickupType { get; set; }
        public string serviceType { get; set; }
        public List<string> rateRequestType { get; set; }
        public CustomsClearanceDetailInternational_Priority customsClearanceDetail { get; set; }
        public List<RequestedPackageLineItemInternational_Priority> requestedPackageLineItems { get; set; }
    }

    public class ShipperInternational_Priority
    {
        public AddressInternational_Priority address { get; set; }
    }

    public class WeightInternational_Priority
    {
        public string units { get; set; }
        public double value { get; set; }
    }


    //Fedex international return rate

 

    public class Internation_Return_Rate_Quote
    {
        /// <summary>
        /// Root for the return request; the return details sit under the shipment's special
        /// services, not on this root.
        /// </summary>
        public AccountNumber_Internation_Return accountNumber { get; set; }
        public RequestedShipment_Internation_Return requestedShipment { get; set; }
    }

    public class AccountNumber_Internation_Return
    {
        public string value { get; set; }
    }


    public class Address_Internation_Return
    {
        public string postalCode { get; set; }
        public string countryCode { get; set; }
    }

    public class Commodity_Internation_Return
    {
        public string description { get; set; }
        public int quantity { get; set; }
        public string quantityUnits { get; set; }
        public Weight_Internation_Return weight { get; set; }
        public CustomsValue_Internation_Return customsValue { get; set; }
    }

    public class CustomsClearanceDetail_Internation_Return
    {
        public DutiesPayment_Internation_Return dutiesPayment { get; set; }
        public List<Commodity_Internation_Return> commodities { get; set; }
    }

    public class CustomsValue_Internation_Return
    {
        public double amount { get; set; }
        public string currency { get; set; }
    }

    /// <summary>
    /// Duties payment for return shipments, also using the shared RQPayor.
    /// </summary>
    public class DutiesPayment_Internation_Return
    {
        public string paymentType { get; set; }
        public RQPayor payor { get; set; }
    }

    public class Recipient_Internation_Return
    {
        public Address_Internation_Return address { get; set; }
    }

    /// <summary>
    /// A package line that holds only a weight; return details are set at shipment level instead.
    /// </summary>
    public class RequestedPackageLineItem_Internation_Return
    {
        public Weight_Internation_Return weight { get; set; }
    }

    /// <summary>
    /// Return shipment body: the international fields plus shipment-level special services.
    /// </summary>
    public class RequestedShipment_Internation_Return
    {
        public Shipper_Internation_Return shipper { get; set; }
        public Recipient_Internation_Return recipient { get; set; }
        public string shipDateStamp { get; set; }
        public string pickupType { get; set; }
        public string serviceType { get; set; }
        /// <summary>
        /// Carries the return type through returnShipmentDetail; if this is left null, no return
        /// detail is sent.
        /// </summary>
        public ShipmentSpecialServices_Internation_Return shipmentSpecialServices { get; set; }
        public List<string> rateRequestType { get; set; }
        public CustomsClearanceDetail_Internation_Return customsClearanceDetail { get; set; }
        public List<RequestedPackageLineItem_Internation_Return> requestedPackageLineItems { get; set; }
    }

    /// <summary>
    /// The return type is a single free string, so one shipment has one return type.
    /// </summary>
    public class ReturnShipmentDetail_Internation_Return
    {
        public string returnType { get; set; }
    }

    public class Root_Internation_Return
    {
    }

    public class ShipmentSpecialServices_Internation_Return
    {
        public List<string> specialServiceTypes { get; set; }
        /// <summary>
        /// Null until assigned, and set independently of specialServiceTypes; nothing ties a listed
        /// code to this detail.
        /// </summary>
        public ReturnShipmentDetail_Internation_Return returnShipmentDetail { get; set; }
    }

    public class Shipper_Internation_Return
    {
        public Address_Internation_Return address { get; set; }
    }

    public class Weight_Internation_Return
    {
        public string units { get; set; }
        public double value { get; set; }
    }


    //Fedex priority Alert

    public class Priority_Alert_Rate_Quote
    {
        /// <summary>
        /// Root for the priority alert request: the account wrapper plus the shipment.
        /// </summary>
        public AccountNumber_Priority_Alert accountNumber { get; set; }
        public RequestedShipment_Priority_Alert requestedShipment { get; set; }
    }

    public class AccountNumber_Priority_Alert
    {
        public string value { get; set; }
    }


    public class Address_Priority_Alert
    {
        public string postalCode { get; set; }
        public string countryCode { get; set; }
    }


    /// <summary>
    /// Package services here hold only a list of codes, with no detail objects.
    /// </summary>
    public class PackageSpecialServices_Priority_Alert
    {
        public List<string> specialServiceTypes { get; set; }
    }

    public class Recipient_Priority_Alert
    {
        public Address_Priority_Alert address { get; set; }
    }


    /// <summary>
    /// A package line with a weight and package-level service codes.
    /// </summary>
    public class RequestedPackageLineItem_Priority_Alert
    {
        public Weight_Priority_Alert weight { get; set; }
        public PackageSpecialServices_Priority_Alert packageSpecialServices { get; set; }
    }

    /// <summary>
    /// This shipment has no ship date and no customs detail, but adds packagingType, so it carries
    /// fewer fields than the international shapes.
    /// </summary>
    public class RequestedShipment_Priority_Alert
    {
        public Shipper_Priority_Alert shipper { get; set; }
        public Recipient_Priority_Alert recipient { get; set; }
        public string pickupType { get; set; }
        public string serviceType { get; set; }
        /// <summary>
        /// A free string naming the packaging; nothing checks it against the package weights.
        /// </summary>
        public string packagingType { get; set; }
        public List<string> rateRequestType { get; set; }
        public List<RequestedPackageLineItem_Priority_Alert> requestedPackageLineItems { get; set; }
    }

    public class Shipper_Priority_Alert
    {
        public Address_Priority_Alert address { get; set; }
    }

    public class Weight_Priority_Alert
    {
        public string units { get; set; }
        public double value { get; set; }
    }

    //Fedex SmartPost 

    public class Smartpost_Rate_Quote
    {
        /// <summary>
        /// Root for the SmartPost request: the account wrapper plus the shipment.
        /// </summary>
        public AccountNumber_Smartpost accountNumber { get; set; }
        public RequestedShipment_Smartpost requestedShipment { get; set; }
    }

    public class AccountNumber_Smartpost
    {
        public string value { get; set; }
    }


    public class Address_Smartpost
    {
        public string postalCode { get; set; }
        public string countryCode { get; set; }
    }

    public class Recipient_Smartpost
    {
        public Address_Smartpost address { get; set; }
    }

    
    /// <summary>
    /// A package line that holds only a weight.
    /// </summary>
    public class RequestedPackageLineItem_Smartpost
    {
        public Weight_Smartpost weight { get; set; }
    }

    /// <summary>
    /// Shipment with no ship date and no customs detail; the variant-specific settings sit in
    /// smartPostInfoDetail.
    /// </summary>
    public class RequestedShipment_Smartpost
    {
        public Shipper_Smartpost shipper { get; set; }
        public Recipient_Smartpost recipient { get; set; }
        public string pickupType { get; set; }
        public string serviceType { get; set; }
        /// <summary>
        /// Null unless assigned; it holds the indicia and hub id strings for this request.
        /// </summary>
        public SmartPostInfoDetail_Smartpost smartPostInfoDetail { get; set; }
        public List<string> rateRequestType { get; set; }
        public List<RequestedPackageLineItem_Smartpost> requestedPackageLineItems { get; set; }
    }

    public class Shipper_Smartpost
    {
        public Address_Smartpost address { get; set; }
    }

    /// <summary>
    /// Both fields are plain strings; nothing here validates them or requires them to be set
    /// together.
    /// </summary>
    public class SmartPostInfoDetail_Smartpost
    {
        public string indicia { get; set; }

        /// <summary>
        /// Held as a string, so any leading zeros in the id are kept.
        /// </summary>
        public string hubId { get; set; }
    }

    public class Weight_Smartpost
    {
        public string units { get; set; }
        public double value { get; set; }
    }

    //FedEx - US Domestic Multipiece

    public class US_Domestic_Multipiece_Rate_Quote
    {
        /// <summary>
        /// Root for the domestic multi-piece request: the account wrapper plus the shipment.
        /// </summary>
        public AccountNumber_US_Domestic_Multipiece accountNumber { get; set; }
        public RequestedShipment_US_Domestic_Multipiece requestedShipment { get; set; }
    }

    public class AccountNumber_US_Domestic_Multipiece
    {
        public string value { get; set; }
    }


    public class Address_US_Domestic_Multipiece
    {
        public string postalCode { get; set; }
        public string countryCode { get; set; }
    }

    public class Recipient_US_Domestic_Multipiece
    {
        public Address_US_Domestic_Multipiece address { get; set; }
    }

    
    /// <summary>
    /// A domestic package line with a group count; it has the same two fields as the international
    /// multi-piece line.
    /// </summary>
    public class RequestedPackageLineItem_US_Domestic_Multipiece
    {
        /// <summary>
        /// Defaults to 0 when unset, the same as the international multi-piece count.
        /// </summary>
        public int groupPackageCount { get; set; }
        public Weight_US_Domestic_Multipiece weight { get; set; }
    }

    /// <summary>
    /// Domestic multi-piece shipment: no ship date, no customs detail and no special services.
    /// </summary>
    public class RequestedShipment_US_Domestic_Multipiece
    {
        public Shipper_US_Domestic_Multipiece shipper { get; set; }
        public Recipient_US_Domestic_Multipiece recipient { get; set; }
        public string pickupType { get; set; }
        public string serviceType { get; set; }
        public List<string> rateRequestType { get; set; }
        public List<RequestedPackageLineItem_US_Domestic_Multipiece> requestedPackageLineItems { get; set; }
    }

    public class Shipper_US_Domestic_Multipiece
    {
        public Address_US_Domestic_Multipiece address { get; set; }
    }

    public class Weight_US_Domestic_Multipiece
    {
        public string units { get; set; }
        public double value { get; set; }
    }


    //Fedex US Domestic PriorityOvernight

    public class US_Domestic_PriorityOvernight_Rate_Quote
    {
        /// <summary>
        /// Root for the domestic overnight request, whose family classes use the short suffix
        /// _US_Domestic_PO.
        /// </summary>
        public AccountNumber_US_Domestic_PO accountNumber { get; set; }
        public RequestedShipment_US_Domestic_PO requestedShipment { get; set; }
    }

    public class AccountNumber_US_Domestic_PO
    {
        public string value { get; set; }
    }


    public class Address_US_Domestic_PO
    {
        public string postalCode { get; set; }
        public string countryCode { get; set; }
    }
    


    public class Recipient_US_Domestic_PO
    {
        public Address_US_Domestic_PO address { get; set; }
    }

    
    /// <summary>
    /// A package line that holds only a weight.
    /// </summary>
    public class RequestedPackageLineItem_US_Domestic_PO
    {
        public Weight_US_Domestic_PO weight { get; set; }
    }

    /// <summary>
    /// Overnight shipment body: addresses, pickup, service and packaging strings, rate types, line
    /// items and shipment special services.
    /// </summary>
    public class RequestedShipment_US_Domestic_PO
    {
        public Shipper_US_Domestic_PO shipper { get; set; }
        public Recipient_US_Domestic_PO recipient { get; set; }
        public string pickupType { get; set; }
        public string serviceType { get; set; }
        public string packagingType { get; set; }

        public List<string> rateRequestType { get; set; }

        public List<RequestedPackageLineItem_US_Domestic_PO> requestedPackageLineItems { get; set; }
        /// <summary>
        /// Typed with a special-services class from another naming family rather than a
        /// _US_Domestic_PO one, so any change to that class also changes this request's shape.
        /// </summary>
        public ShipmentSpecialServices_E_F_Saturday_Pickup shipmentSpecialServices { get; set; }
    }

   

    public class Shipper_US_Domestic_PO
    {
        public Address_US_Domestic_PO address { get; set; }
    }

    /// <summary>
    /// Weight for the overnight family, with the same fields as every other weight class here.
    /// </summary>
    public class Weight_US_Domestic_PO
    {
        public string units { get; set; }
        public double value { get; set; }
    }

    // Fedex US Domestic rate shop

    public class US_Domestic_Rate_shop
    {
        /// <summary>
        /// Root for the domestic rate shop request: the account wrapper plus the shipment.
        /// </summary>
        public AccountNumber_US_Domestic accountNumber { get; set; }
        public RequestedShipment_US_Domestic requestedShipment { get; set; }
    }

    public class AccountNumber_US_Domestic
    {
        /// <summary>
        /// The account number as a string, so leading zeros are kept, the same as in every other
        /// account wrapper here.
        /// </summary>
        public string value { get; set; }
    }

    

   

    

   
}
