/*
 * Holds packing instructions text and a cargo-aircraft-only flag that defaults to false.
 */
namespace Shipping.Models.FedExModel
{
    public class PackingDetails
    {
        public string PackingInstructions { get; set; }
        public bool CargoAircraftOnly { get; set; }
    }
}
