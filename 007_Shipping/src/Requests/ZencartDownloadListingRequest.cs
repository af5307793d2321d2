/*
 * Names the company, the user and the Zencart accounts in ZencartID whose listings are to be
 * downloaded.
 */
namespace Shipping.Requests;

using System.ComponentModel.DataAnnotations;

public class ZencartDownloadListingRequest
{
    [Required]
    public int CompanyID { get; set; }
    [Required]
    public int UserID { get; set; }
    [Required]
    public int[] ZencartID { get; set; } = null!;
}
