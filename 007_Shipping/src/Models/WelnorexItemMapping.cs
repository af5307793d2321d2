/*
 * Maps a product SKU to an item name within a company, with audit fields; IsActive starts false,
 * and ProductSKU and ItemName stay null until set despite default!.
 */
namespace Shipping.Models
{
    public class WelnorexItemMapping
    {
        public int Id { get; set; }
        public int CompanyId { get; set; }           
        public string ProductSKU { get; set; } = default!;
        public string ItemName { get; set; } = default!;
        public bool IsActive { get; set; }
        public string InsertBy { get; set; } = string.Empty;
        public string ModifiedBy { get; set; } = string.Empty;
        public bool IsDeleted { get; set; }
        public int InsertUserId { get; set; }
        public DateTime InsertDate { get; set; }
        public DateTime? ModifyDate { get; set; }
    }
}
