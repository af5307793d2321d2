using Shipping.Models;

namespace Shipping.Responses
{
    /// <summary>
    /// The packing lists of a set of orders.
    /// </summary>
    public class PackingListResponse : BaseResponse
    {
        public List<PackingListReport> packingList { get; set; }
        public List<PackingFromOrder.Order> pickList { get; set; }
    }
}
