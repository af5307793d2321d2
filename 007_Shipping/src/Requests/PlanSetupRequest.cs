/*
 * Name, price and description are required; Price is a float and CreatedBy may be null.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class PlanSetupRequest
    {
        [Required]
        public string Name { get; set; }
        [Required]
        public float Price { get; set; }
        [Required]
        public string Description { get; set; }
        public string? CreatedBy { get; set; }
    }
}
