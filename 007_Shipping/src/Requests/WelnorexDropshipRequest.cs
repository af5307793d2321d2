/*
 * Dropship partner settings for one company: contact details, permission flags and audit fields.
 * Text defaults to empty, and both dates default to the current UTC time, so a new instance
 * already carries timestamps.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class WelnorexDropshipRequest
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
        /// <summary>
        /// OrderQueueId is nullable but starts at 0, so it is null only when set to null
        /// explicitly.
        /// </summary>
        public int? OrderQueueId { get; set; } = 0;
        public bool RecordFees { get; set; }
        /// <summary>
        /// SubmitterAccountName has no initialiser, unlike the other text fields, and starts null.
        /// </summary>
        public string SubmitterAccountName { get; set; }
        public bool MaskOrdeDetails { get; set; }
        public bool Status { get; set; } = true;
        [Required]
        public int CompanyId { get; set; }
        [Required]
        public int InsertUserId { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsActive { get; set; } = true;
        public string InsertBy { get; set; } = string.Empty;
        public DateTime InsertDate { get; set; } = DateTime.UtcNow;
        public string ModifiedBy { get; set; } = string.Empty;
        /// <summary>
        /// ModifyDate is nullable yet initialised, so it holds a time unless it is cleared.
        /// </summary>
        public DateTime? ModifyDate { get; set; } = DateTime.UtcNow;
        public bool ImportInventory { get; set; }
    }
}
