/*
 * Searches item mappings for one company; ProductSKU and ItemName may each be null.
 */
namespace Shipping.Requests
{
    public class SearchItemMappingRequest
    {
        public int CompanyId { get; set; }
        public string? ProductSKU { get; set; }
        public string? ItemName { get; set; }
    }
}
