using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class QuantityHistoryRequest
    {
        [Required]
        public int CompanyID { get; set; }
        [Required]
        public string SKU { get; set; }
    }
}
