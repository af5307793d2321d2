/*
 * Batch of quantity syncs for one company and user. Each entry pairs a Walmart id with a listing
 * id.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class SyncWalmartQtyRequest
    {
        public SyncWalmartQtyRequest()
        {
            SyncQtyList = new List<SyncQtyWalmartList>();
        }

        [Required]
        public int CompanyID { get; set; }
        [Required]
        public int UserID { get; set; }
        /// <summary>
        /// The constructor fills this with an empty list. Required only rejects null, so a request
        /// with no entries still passes.
        /// </summary>
        [Required]
        public List<SyncQtyWalmartList> SyncQtyList { get; set; }
    }

    public class SyncQtyWalmartList
    {
        [Required]
        public int WalmartID { get; set; }
        [Required]
        public int ListingID { get; set; }
    }
}
