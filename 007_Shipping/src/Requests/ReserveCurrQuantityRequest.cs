/*
 * Pairs an array of ids with one reserve quantity, a ReserveScale string and a company id, all
 * marked required.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class ReserveCurrQuantityRequest
    {
        [Required]
        public int[] Id { get; set; }
        [Required]
        public int ReserveQty { get; set; }
        [Required]
        public string ReserveScale { get; set; }
        [Required]
        public int CompanyID { get; set; }
    }
}
