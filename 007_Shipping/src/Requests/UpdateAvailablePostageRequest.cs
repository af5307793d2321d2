/*
 * Sets the available postage, as a whole number, for one USPS account of a company.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class UpdateAvailablePostageRequest
    {
        [Required]
        public int CompanyID { get; set; }
        [Required]
        public int USPSAccountID { get; set; }
        [Required]
        public int AvailablePostage { get; set; }
    }
}
