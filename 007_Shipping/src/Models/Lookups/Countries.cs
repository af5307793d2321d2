/*
 * Country row that holds several text codes next to a numeric Id and an active flag.
 */
namespace Shipping.Models.Lookups
{
    /// <summary>
    /// A country (table Countries).
    /// </summary>
    public class Countries
    {
        public int Id { get; set; }
        /// <summary>
        /// Title is the only field declared nullable. Code, ISO2 and Description are not.
        /// </summary>
        public string? Title { get; set; }
        public string Code { get; set; }
        public string ISO2 { get; set; }
        public string Description { get; set; }
        public bool Active { get; set; }
    }
}
