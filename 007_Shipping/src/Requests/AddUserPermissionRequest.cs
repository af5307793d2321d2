/*
 * Pairs a user ID with permission names; a null array fails validation, an empty one passes.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests;

public class AddUserPermissionRequest
{
    [Required]
    public int UserID { get; set; }

    [Required]
    public string[] Permissions { get; set; }
}
