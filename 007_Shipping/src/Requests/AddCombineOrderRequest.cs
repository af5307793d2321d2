/*
 * Carries everything needed to build one combined order: a list of Ids, its items, the public and
 * private notes, the cost fields, the currency and the company, user and queue it belongs to.
 */
using Shipping.Models;

namespace Shipping.Requests
{
    /// <summary>
    /// A combined order made of several existing orders.
    /// </summary>
    public class AddCombineOrderRequest
    {
        public string OrderId { get; set; }
        public List<OrderItems> Items { get; set; }
        public int CompanyId { get; set; }
        public List<int> Ids { get; set; }
        public int UserId { get; set; }
        public int OrderQueueId { get; set; }
        public string OrderNote { get; set; }
        public string PrivateNote { get; set; }
        /// <summary>
        /// ShippingCost and TotalPaid are nullable, so an absent value stays null, while
        /// HandlingCost, TaxCost and DiscountCost fall back to zero.
        /// </summary>
        public decimal? ShippingCost { get; set; }
        public decimal HandlingCost { get; set; }
        public decimal TaxCost { get; set; }
        public decimal DiscountCost { get; set; }
        public decimal? TotalPaid { get; set; }
        public string Currency { get; set; }
        public string insertedBy { get; set; }
    }
}
