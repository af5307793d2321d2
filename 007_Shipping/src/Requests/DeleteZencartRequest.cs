/*
 * Names the account ID and the user; both pass [Required] even when zero.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests;

public class DeleteZencartRequest
{
    [Required]
    public int ZencartAccID { get; set; }
    [Required]
    public int UserID { get; set; }
}
