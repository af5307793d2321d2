/*
 * One pick-list line per SKU with quantity and title; available and short quantities are strings
 * defaulting to empty.
 */
using Microsoft.AspNetCore.Http;

namespace Shipping.Models
{
    public class MasterPickList
    {
        public string SKU { get; set; }
        public int Quantity { get; set; }
        public string Title { get; set; }
        public string QuantityAvailable { get; set; } = string.Empty;
        public string QuantityShort { get; set; } = string.Empty;
    }
}
