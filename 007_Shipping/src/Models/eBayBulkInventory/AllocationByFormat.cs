/*
 * Splits a quantity into integer counts for the auction and fixed-price formats.
 */
namespace Shipping.Models.eBayBulkInventory
{
    public class AllocationByFormat
    {
        public int auction { get; set; }
        public int fixedPrice { get; set; }
    }
}
