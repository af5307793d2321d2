/*
 * Describes one SKU line to transfer, with its quantity, a unit price and a comment that defaults
 * to an empty string.
 */
namespace Shipping.Models;

using System.ComponentModel.DataAnnotations;

public class AddTransferSKUList
{
    [Required]
    public string SKU { get; set; } = null!;
    [Required]
    public int Quantity { get; set; }
    public double unitPrice { get; set; }
    public string Comment { get; set; } = string.Empty;
}
