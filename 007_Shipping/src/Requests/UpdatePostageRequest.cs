/*
 * Sets the postage limit for one USPS account of a company.
 */
namespace Shipping.Requests;

using System.ComponentModel.DataAnnotations;

public class UpdatePostageRequest
{
    [Required]
    public int CompanyID { get; set; }
    [Required]
    public int USPSAccountID { get; set; }
    [Required]
    public int PostageLimit { get; set; }
}
