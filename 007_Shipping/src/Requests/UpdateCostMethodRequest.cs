/*
 * Selects a cost method for a company by id; both ids are required.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class UpdateCostMethodRequest
    {
        [Required]
        public int CompanyID { get; set; }
        [Required]
        public int CostMethodID { get; set; }
    }
}
