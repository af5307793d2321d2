/*
 * Holds only a company ID; [Required] on the int accepts any value, zero too.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests;

public class EmailVerificationCode
{
    [Required]
    public int CompanyID { get; set; }
}
