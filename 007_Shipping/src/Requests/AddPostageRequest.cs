/*
 * Describes a postage purchase for a USPS account, paid by a customer and payment method, on top
 * of BaseRequest's members.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests;

public class AddPostageRequest : BaseRequest
{
    [Required]
    public int USPSAccountID { get; set; }
    [Required]
    public string CustomerId { get; set; } = string.Empty;

    [Required]
    public string PaymentMethodId { get; set; } = string.Empty;

    /// <summary>
    /// Both checks run on the float: 0.5 and 9.99 pass, 0.49 fails the range and 1.234 fails the
    /// two-decimal pattern.
    /// </summary>
    [Required]    
    [RegularExpression(@"^\d+(\.\d{1,2})?$", ErrorMessage = "At most two decimal places (9.99,99.99)")]
    [Range(0.50, float.MaxValue)]
    public float PostageAmount { get; set; }
}
