/*
 * Holds three battery descriptors as strings, each defaulting to empty rather than null.
 */
namespace Shipping.Models.FedExModel
{
    public class BatteryDetail
    {
        public string Material { get; set; } = string.Empty;
        public string RegulatorySubType { get; set; } = string.Empty;
        public string Packing { get; set; } = string.Empty;
    }
}
