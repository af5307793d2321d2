/*
 * Carries a company ID and listing IDs; a null array fails validation, an empty one passes.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests;

public class BulkDeleteListingRequest
{
    [Required]
    public int CompanyID { get; set; }
    [Required]
    public int[] listingID { get; set; }

}
