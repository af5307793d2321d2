/*
 * Groups a commodity's quantity, inner receptacles, options and description; with no constructor,
 * all four start null.
 */
namespace Shipping.Models.FedExModel
{
    public class HazardousCommodity
    {
        public Quantity quantity { get; set; }
        public List<InnerReceptacle> innerReceptacles { get; set; }
        public Options options { get; set; }
        public Description description { get; set; }
    }
}
