/*
 * Stores one line of an order: the item's name, number, description, SKU and quantity, optional
 * cost and subtotal, manual notes, an item code and a soft-delete flag, tied to a user and
 * company.
 */
using Shipping.Models.Lookups;
using System.ComponentModel.DataAnnotations;


namespace Shipping.Models
{
    public class OrderItems
    {
        public int ID { get; set; }
        /// <summary>
        /// Two order references are kept on each line: this integer one and the string OrderId.
        /// </summary>
        public int WelnoRexOrderID { get; set; }
        public string OrderId { get; set; }
        public int UserId { get; set; }
        public int CompanyId { get; set; }
        public string EBayLegacyItemId { get; set; }
        public string ItemName { get; set; }
        public string ItemNumber { get; set; }
        public string ItemDescription { get; set; }
        public int Quantity { get; set; }
        /// <summary>
        /// ItemCost and SubTotal are nullable, so a line may exist without a price.
        /// </summary>
        public decimal? ItemCost { get; set; }
        public decimal? SubTotal { get; set; }
        public bool isDeleted { get; set; }


        public string SKU { get; set; }
        public string ManualNotes { get; set; }
        public string QbItemCode { get; set; }
    }
}
