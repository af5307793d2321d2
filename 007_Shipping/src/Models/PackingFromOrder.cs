namespace Shipping.Models
{
    /// <summary>
    /// The packing list of one order.
    /// </summary>
    public class PackingFromOrder
    {
        /// <summary>
        /// One pick-list line: an order item with the stock available for it and how much is short.
        /// </summary>
        public class Order
        {
            public string sKU { get; set; }
            public int quantity { get; set; }
            public string description { get; set; }
            public string quantityAvailable { get; set; }
            public string quantityShort { get; set; }
            public string manualNotes { get; set; }
        }
    }
}
