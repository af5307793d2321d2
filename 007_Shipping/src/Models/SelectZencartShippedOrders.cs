/*
 * Pairs an internal order ID with a store-side order ID and carries that store's URL, alias, login
 * and start and end status codes; the default! strings stay null until assigned.
 */
namespace Shipping.Models
{
    public  class SelectZencartShippedOrders
    {
        public int WelnorexOrderID { get; set; }
        public int ZencartOrderID { get; set; }
        public string StoreURL { get; set; } = default!;
        public string StoreAlias { get; set; } = default!;
        public string username { get; set; } = default!;
        public string password { get; set; } = default!;
        public int ZencartStartStatus { get; set; }
        public int ZencartEndStatus { get; set; }
    }
}
