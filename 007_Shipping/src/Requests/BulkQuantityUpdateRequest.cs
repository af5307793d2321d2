/*
 * Carries a company ID and the listing IDs to update; only a null array fails validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests;

public class BulkQuantityUpdateRequest
{
    [Required]
    public int CompanyID { get; set; }
    [Required]
    public int[] listingID { get; set; }

}
