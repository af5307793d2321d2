/*
 * Holds a dry-ice weight as a whole number plus a units string.
 */
namespace Shipping.Models.FedExModel
{
    public class DryIceWeight
    {
        public int Value { get; set; }
        public string Units { get; set; } = string.Empty;
    }
}
