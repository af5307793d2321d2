/*
 * Lookup row that pairs a numeric ID with display text and an active flag.
 */
namespace Shipping.Models.Lookups
{
    /// <summary>
    /// Lookup: carriers.
    /// </summary>
    public class Carrier
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool isActive { get; set; }
    }
}
