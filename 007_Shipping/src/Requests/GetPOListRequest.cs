/*
 * Selects by company id and POnumber, both marked required for model validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class GetPOListRequest
    {
        [Required]
        public int CompanyID { get; set; }
        [Required]
        public string POnumber { get; set; }
    }
}
