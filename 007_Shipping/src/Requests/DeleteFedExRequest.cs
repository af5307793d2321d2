/*
 * Identifies an account to delete by its ID, the user and the company; zero IDs still pass
 * [Required].
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests;

public class DeleteFedExRequest
{
    [Required]
    public int FedExAccID { get; set; }
    [Required]
    public int UserID { get; set; }
    [Required]
    public int CompanyID { get; set; }
}
