/*
 * Batch of price changes for one company and user. Each SyncPriceList entry names Walmart and
 * listing ids with an old and a new price.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class SyncWalmartPriceRequest
    {
        /// <summary>
        /// Starting with an empty list lets callers add entries without a null check.
        /// </summary>
        public SyncWalmartPriceRequest()
        {
            PriceList = new List<SyncPriceList>();
        }
        /// <summary>
        /// Required on a non-nullable int never fails, because 0 counts as a present value.
        /// </summary>
        [Required]
        public int CompanyID { get; set; }
        [Required]
        public int UserID { get; set; }
        public List<SyncPriceList> PriceList { get; set; }
    }
    public class SyncPriceList
    {
        [Required]
        public int WalmartID { get; set; }
        [Required]
        public int ListingID { get; set; }
        [Required]
        public decimal OldPrice { get; set; }
        [Required]
        public decimal NewPrice { get; set; }
    }
}
