/*
 * Describes one dropship account: contact details, boolean switches such as InventoryAccess,
 * SKUExist, SKUInStock and RecordFees, the submitter account, and audit fields. A new instance is
 * active, with InsertDate and ModifyDate at the current UTC time and OrderQueueId at 0 rather than
 * null, though its int? type still allows null. SubmitterAccountName has no initializer and starts
 * null.
 */
namespace Shipping.Models
{
    public class WelnorexDropship
    {
        public int Id { get; set; }
        public string AccountName { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public string Email { get; set; } = string.Empty;
        public string PhoneNumber { get; set; } = string.Empty;
        public bool InventoryAccess { get; set; }
        public bool SKUExist { get; set; }
        public bool SKUInStock { get; set; }
        public bool OrderAddress { get; set; }
        public bool RecordFees { get; set; }
        public bool Status { get; set; }
        public int? OrderQueueId { get; set; } = 0;
        public string SubmitterAccountName { get; set; }
        public int SubmitterAccountId { get; set; }
        public bool MaskOrdeDetails { get; set; }
        public bool IsActive { get; set; } = true;
        public string InsertBy { get; set; } = string.Empty;
        public DateTime InsertDate { get; set; } = DateTime.UtcNow;
        public string ModifiedBy { get; set; } = string.Empty;
        public DateTime? ModifyDate { get; set; } = DateTime.UtcNow;
        public bool ImportInventory { get; set; }
        public int CompanyId { get; set; }
        public int InsertUserId { get; set; }
        public bool IsDeleted { get; set; }
    }
}
