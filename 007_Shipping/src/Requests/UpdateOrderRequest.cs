using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Shipping.Models;

namespace Shipping.Requests;

/// <summary>
/// Full order payload used to update an existing order and its parcel and carrier options.
/// </summary>
public class UpdateOrderRequest
{
    /// <summary>
    /// ID is not [Required]; when omitted it binds as 0.
    /// </summary>
    public int ID { get; set; }
    [Required]
    public string OrderId { get; set; } = null!;
    [Required]
    public int UserId { get; set; }
    [Required]
    public int CompanyId { get; set; }
    [Required]
    public int ActionId { get; set; }   //Order Master ,APIs, Ali Express, WooCommerce, Zencart, CSV, eBay, Square, MagentoApi, WelnoRex, Walmart
    /// <summary>
    /// Id fields typed int pass [Required] even when absent, because they default to 0.
    /// </summary>
    [Required]
    public int OrderQueueId { get; set; } //Not Started, On Hold, Completed
    public DateTime OrderDate { get; set; }
    [Required]
    public string RecipientName { get; set; } = null!;
    public string CompanyName { get; set; } = string.Empty;
    [Required]
    public string StreetAddress1 { get; set; } = null!;
    public string StreetAddress2 { get; set; } = string.Empty;
    [Required]
    public string City { get; set; } = null!;
    /// <summary>
    /// State and country each arrive three ways: ID, description and short code, all of them
    /// required.
    /// </summary>
    [Required]
    public string StateCode { get; set; } = null!; //ID
    [Required]
    public string StateDesc { get; set; } = null!; //Desc
    [Required]
    public string StateShort { get; set; } = null!; //Short
    [Required]
    public string ZipCode { get; set; } = null!;
    [Required]
    public string CountryCode { get; set; } = null!;   //ID
    [Required]
    public string CountryDesc { get; set; } = null!; //Desc
    [Required]
    public string CountryShort { get; set; } = null!;   //Short
    public string? Email { get; set; }
    public string? Phone { get; set; }
    /// <summary>
    /// Money fields are decimal, so cent amounts add up without float rounding.
    /// </summary>
    public decimal ShippingCost { get; set; }
    public decimal HandlingCost { get; set; }
    public decimal TaxCost { get; set; }
    public decimal DiscountCost { get; set; }
    public decimal TotalPaid { get; set; }
    public string OrderNote { get; set; } = string.Empty;
    public string PrivateNote { get; set; } = string.Empty;
    public string GiftNote { get; set; } = string.Empty;
    /// <summary>
    /// Defaults to USD when the client sends no currency.
    /// </summary>
    public string Currency { get; set; } = "USD";
    public bool AddressVerifyInd { get; set; }

    public string? USPSAddressId { get; set; }
    public int ParcelShippingMethodId { get; set; }
    public int WeightID { get; set; }
    public decimal ParcelWeight { get; set; }
    public decimal ParcelLength { get; set; }
    public decimal ParcelWidth { get; set; }
    public decimal ParcelDepth { get; set; }
    /// <summary>
    /// dimensionUnit is an int code but weightUnit is a string here, unlike the package request
    /// where both are ints.
    /// </summary>
    public int dimensionUnit { get; set; }
    public string weightUnit { get; set; } = string.Empty;
    public string labelSKU { get; set; } = null!;
    public string? ParcelId { get; set; }
    public string? ShipmentID { get; set; }
    /// <summary>
    /// A new request is active unless the client sends false.
    /// </summary>
    public bool isActive { get; set; } = true;
    public int ShipmentStatusID { get; set; }
    public string? ShipmentStatus { get; set; }
    public int Insurance { get; set; }
    public int SignatureRequired { get; set; }
    public int ShipmentMethod { get; set; }

    public string insertedBy { get; set; } = null!;
    public int insertedUserID { get; set; }
    public DateTime insertDate { get; set; }
    public string updatedBy { get; set; } = null!;
    public int updateUserID { get; set; }
    public DateTime updateDate { get; set; }
    public bool isDeleted { get; set; }
    /// <summary>
    /// Not required; a client that omits Items leaves it null.
    /// </summary>
    public List<OrderItems> Items { get; set; } = null!;
    public string? FedexSignatureReleaseNumber { get; set; } = null!;
    /// <summary>
    /// The nullable FedEx and customs fields below stay null when absent, so null means not sent
    /// rather than false or 0.
    /// </summary>
    public bool? HoldAtLocationIND { get; set; }
    public bool? AddressTypeIND { get; set; } //Address Type
    public int? SaturdayDeliveryIND { get; set; } //Saturday Delivery
    public int? BillingPaymentIND { get; set; } // Payment Type
    public int? DutiesTaxesIND { get; set; }    //Duties and Taxes
    public bool? FedExCODIND { get; set; } //Fedex COD
    /// <summary>
    /// The COD amount is an int, so fractional amounts cannot be carried.
    /// </summary>
    public int? FedExAmount { get; set; }   //Fedex COD Amount
    public string? FedExCurrency { get; set; }  //Fedex COD Currency
    public int? FedExCollectionType { get; set; } //Fedex COD Collection Type
    public int? FedExReferenceIndicator { get; set; }   //Fedex Reference Indicator
    public int? TransporationChargeDetail { get; set; } //Transportation Settlement Party
    public string? RecipientAccountNumber { get; set; } //Account Number
    public int? CDRecipientTaxIDType { get; set; }  //Statement Type
    public string? CDTaxIDNumber { get; set; }   //Tax ID Number
    public int? CDRecipientCustomsID { get; set; }  //CD Recipient Identification Type
    public string? CDCustomsIDNumber { get; set; }   //Customs ID Number
    public string? CDExportStatement { get; set; }    //Export Statement
    public int? CDIntControlledExportDetailType { get; set; }   //Controlled Export License/Permit Type
    public string? CDForeignZoneCode { get; set; }   //Foreign Trade Zone Code
    public string? CDEntryNumber { get; set; }   //Entry Number
    public string? CDLicenseNumber { get; set; }   //License Number
    public DateTime? CDExpirationDate { get; set; }   //Expiration Date 
    public string? CDImportRecAccNum { get; set; }   //Account Number
    public bool? CDReturnClearanceIND { get; set; }   //Return Clearance Flag
    public int? CDReturnOptionsType { get; set; }   //Return Options
    public bool? FedExIntBrokerSelectIND { get; set; }   //International Broker Select
    public int? FreightClass { get; set; }   //Freight Class
    public string? FreightOptionsNote { get; set; }    //Standalone Memo
    public int? CollectTerms { get; set; }   //Collect Terms
    public int? CoverageType { get; set; }  //Coverage Type
    public int? PrintedReference { get; set; }   //Printed Reference Type
    public string? PrintedReferenceNumber { get; set; }    //reference Number
    public int? GuaranteedDetailType { get; set; }   //Guarantee Options
    public DateTime? GuaranteedDetailDate { get; set; }  //Guarantee Date
    public string? TotalPalletWeight { get; set; }   //Total Pallet Weight
    public string? HandlingUnits { get; set; }  //Handling Units
    public string? ExpressFreightBooking { get; set; }  //Booking Number
    public string? DeliveryInstruction { get; set; }    //Delivery Instruction
    public string? PackageType { get; set; }
}
