/*
 * Links a role ID to one permission string, with an active flag.
 */
namespace Shipping.Models
{
    public class UserRolePermission
    {
        public int Id { get; set; }
        public int RoleId { get; set; }
        public string RolePermission { get; set; }
        public bool IsActive { get; set; }
    }
}
