/*
 * Holds a packaging count, which starts at one, and a units string.
 */
namespace Shipping.Models.FedExModel
{
    public class Packaging
    {
        public int Count { get; set; } = 1; // Default value
        public string Units { get; set; } = string.Empty;
    }
}
