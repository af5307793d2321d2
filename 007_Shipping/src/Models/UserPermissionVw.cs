/*
 * Presents a user's permissions as a list of separate strings.
 */
using System.Collections.Generic;

namespace Shipping.Models
{
    public class UserPermissionVw
    {
        public int UserId { get; set; }
        public List<string> Permissions { get; set; }
    }
}
