/*
 * Requires company id and SKU; UPC is optional and starts as an empty string instead of null.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class IsSKUExistRequest
    {
        [Required]
        public int CompanyID { get; set; }
        [Required]
        public string SKU { get; set; }
        public string UPC { get; set; } = string.Empty;
    }
}
