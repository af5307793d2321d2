/*
 * Identifies one line of a Walmart purchase order to cancel, by order id and line number, along
 * with the reason and the requesting company, user and account.
 */
namespace Shipping.Requests;

using System.ComponentModel.DataAnnotations;

public class WalmartCancelOrderLinesRequest
{
    [Required]
    public int CompanyID { get; set; }
    [Required]
    public int UserID { get; set; }
    [Required]
    public int WalmartID { get; set; }
    [Required]
    public string purchaseOrderId { get; set; } = null!;
    [Required]
    public int orderLineNumber { get; set; }
    [Required]
    public string OrderCancellationReason { get; set; } = null!;
}
