/*
 * Pairs a receiving party's contact with its address; both start null.
 */
namespace Shipping.Models.FedExModel
{
    public class Recipient
    {
        public FedExContact contact { get; set; }
        public FedExAddress address { get; set; }
    }
}
