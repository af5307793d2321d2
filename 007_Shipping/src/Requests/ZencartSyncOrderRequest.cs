/*
 * Names the company, the user and the Zencart accounts in ZencartID whose orders are to be synced;
 * all three fields are required.
 */
namespace Shipping.Requests;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class ZencartSyncOrderRequest
{
    [Required]
    public int CompanyID { get; set; }
    [Required]
    public int UserID { get; set; }
    [Required]
    public int[] ZencartID { get; set; } = null!;
}
