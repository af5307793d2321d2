/*
 * Assigns the listings named in listingID to one warehouse of a company.
 */
namespace Shipping.Requests;

using System.ComponentModel.DataAnnotations;

public class UpdateListingWHRequest
{
    [Required]
    public int CompanyID { get; set; }
    [Required]
    public int WarehouseID { get; set; }
    [Required]
    public int[] listingID { get; set; } = null!;
}
