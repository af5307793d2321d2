/*
 * Stores one user's permissions as a single string, with separate active and deleted flags.
 */
namespace Shipping.Models
{
    public class UserPermission
    {
        public int UserPermissionId { get; set; }
        public int UserId { get; set; }
        public string Permissions { get; set; }
        public bool IsActive { get; set; }
        public bool IsDeleted { get; set; }
    }
}
