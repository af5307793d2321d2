/*
 * Holds one mapping from a product SKU to an item name within a company, with insert and modify
 * audit fields; ModifyDate starts null, while InsertDate starts at DateTime.MinValue.
 */
using System;

namespace Shipping.Models
{
    public class SelectItemMapping
    {
        public int Id { get; set; }
        public int CompanyId { get; set; }
        public string ProductSKU { get; set; }
        public string ItemName { get; set; }
        public bool IsDeleted { get; set; }
        public string InsertBy { get; set; }
        public int InsertUserId { get; set; }
        public DateTime InsertDate { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime? ModifyDate { get; set; }
        public bool IsActive { get; set; }
    }
}
