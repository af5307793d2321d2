/*
 * Pairs the sending party's contact with its address; both start null.
 */
namespace Shipping.Models.FedExModel
{
    public class Shipper
    {
        public FedExContact contact { get; set; }
        public FedExAddress address { get; set; }
    }
}
