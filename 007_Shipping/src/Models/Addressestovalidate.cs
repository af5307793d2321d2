/*
 * Wraps a single Addresspost under the property name address, which stays null until set.
 */
namespace Shipping.Models;

public class Addressestovalidate
{
    public Addresspost address { get; set; } = null!;
}
