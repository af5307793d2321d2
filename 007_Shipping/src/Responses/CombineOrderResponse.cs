/*
 * Result of combining orders: the merged item list, the source order IDs, cost totals and an
 * optional warning.
 */
using Shipping.Models;
using System.Collections.Generic;

namespace Shipping.Responses
{
    public class CombineOrderResponse : BaseResponse
    {
        public string WarningMessage { get; set; } = string.Empty;
        public CombineOrderResponse()
        {
            allItems = new List<OrderItems>();
        }

        public List<OrderItems> allItems { get; set; }
        public bool isWarningMessage { get; set; }
        public int[] OrderIds { get; set; }
        /// <summary>
        /// ShippingCost and TotalPaid are nullable, so null means no value, while handling, tax and
        /// discount read 0 when unset.
        /// </summary>
        public decimal? ShippingCost { get; set; }
        public decimal HandlingCost { get; set; }
        public decimal TaxCost { get; set; }
        public decimal DiscountCost { get; set; }
        public decimal? TotalPaid { get; set; }
        public string Currency { get; set; }
    }
}
