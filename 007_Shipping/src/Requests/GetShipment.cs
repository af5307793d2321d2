/*
 * A date range with required start and end, and a Status that defaults to "pre_transit" when not
 * given.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class GetShipment
    {
        [Required]
        public DateTime StartDate { get; set; }
        [Required]
        public DateTime EndDate { get; set; }
        public string Status { get; set; } = "pre_transit";
    }
}
