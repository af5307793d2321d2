/*
 * Carries one set of order field values for the orders listed in Ids, plus the updating user's ID
 * and name.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests;

public class BulkUpdateOrderRequest
{
    /// <summary>
    /// Ids has no attribute, so a missing list binds as null and still passes validation.
    /// </summary>
    public int[] Ids { get; set; }
    [Required]
    public int CompanyID { get; set; }
    /// <summary>
    /// Omitted ints read as 0, bools as false and ShipmentDate as DateTime.MinValue, so a zero
    /// value here looks the same as an unset one.
    /// </summary>
    public int ShipmentStatusID { get; set; }
    // STATUS
    public int OrderQueueCode { get; set; }
    public int OrderInsuranceCode { get; set; }
    public int OrderSignatureCode { get; set; }
    public int OrderBillByCode { get; set; }
    public int ShipmentMethod { get; set; }
    public int OrderWeight { get; set; }
    public int OrderLenght { get; set; }
    public int OrderWidth { get; set; }
    public int OrderDepth { get; set; }
    public int PackageTypeCode { get; set; }
    public int PackageCount { get; set; }
    public bool SatDeliveryInd { get; set; }
    /// <summary>
    /// The string fields default to empty rather than null when the body omits them.
    /// </summary>
    public string AppendToNotes { get; set; } = string.Empty;
    public DateTime ShipmentDate { get; set; }
    public int CarrierCode { get; set; }
    public string TrackingNo { get; set; } = string.Empty;
    public bool MarketplaceInd { get; set; }
    public bool SendEmailInd { get; set; }
    public string AccountNumber { get; set; } = string.Empty;
    // BILLING
    public string PostalCode { get; set; } = string.Empty;
    public string CountryCode { get; set; } = string.Empty;
    // INSURANCE
    public int InsuranceAmountCode { get; set; }
    [Required]
    public int UpdatedByUserID { get; set; }
    /// <summary>
    /// UpdatedByUserName fails validation when null, empty or only whitespace.
    /// </summary>
    [Required]
    public string UpdatedByUserName { get; set; }
}
