/*
 * Names an account ID within a company; both ints pass [Required] even when zero.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests;

public class DeleteUSPSAccount
{
    [Required]
    public int CompanyID { get; set; }
    [Required]
    public int uspsAccountID { get; set; }
}
