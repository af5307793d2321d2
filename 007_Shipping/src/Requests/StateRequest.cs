/*
 * State record input; Title and Code are required, and a CountryId below 1, such as 0, fails
 * Range.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class StateRequest
    {
        public int Id { get; set; }
        [Required]
        public string Title { get; set; }
        [Required]
        public string Code { get; set; }
        public string Description { get; set; }
        [Required]
        [Range(1, int.MaxValue)]
        public int CountryId { get; set; }
        public bool Active { get; set; }
    }
}
