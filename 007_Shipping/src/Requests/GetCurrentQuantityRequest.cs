/*
 * Names a company and a SKU; SKU starts as an empty string rather than null.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class GetCurrentQuantityRequest
    {
        [Required]
        public int CompanyID { get; set; }
        public string SKU { get; set; } = string.Empty;

    }
}
