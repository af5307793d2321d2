/*
 * Item mapping record for a company with audit fields. InsertDate and ModifyDate start at the
 * current UTC time.
 */
namespace Shipping.Requests
{
    public class WelnorexItemMappingRequest
    {
        public int Id { get; set; }
        public int CompanyId { get; set; }
        public string? ProductSKU { get; set; }
        public string? ItemName { get; set; }
        public bool IsDeleted { get; set; }
        public int InsertUserId { get; set; }
        /// <summary>
        /// IsActive has no initialiser and so starts false, unlike several other requests here that
        /// start it true.
        /// </summary>
        public bool IsActive { get; set; }
        public string InsertBy { get; set; } = String.Empty;
        public DateTime InsertDate { get; set; } = DateTime.UtcNow;
        public string ModifiedBy { get; set; } = String.Empty;
        public DateTime ModifyDate { get; set; } = DateTime.UtcNow;
    }
}
