/*
 * Names a SKU for a company and user; a blank SKU fails validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests;

public class CreateProdRequest
{
    [Required]
    public int UserID { get; set; }
    [Required]
    public int CompanyID { get; set; }
    [Required]
    public string SKU { get; set; }

  
}
