/*
 * Names the company, Walmart account and user for an order sync; all three are required.
 */
namespace Shipping.Requests;

using System.ComponentModel.DataAnnotations;
public class WalmartSyncOrderRequest
{
    [Required]
    public int CompanyID { get; set; }
    [Required]
    public int WalmartID { get; set; }
    [Required]
    public int UserID { get; set; }
}
