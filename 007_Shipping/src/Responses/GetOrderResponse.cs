using Shipping.Models;

namespace Shipping.Responses
{
    /// <summary>
    /// One order with its items.
    /// </summary>
    public class GetOrderResponse : BaseResponse
    {
        public WelnoRexOrders Order { get; set; }
        public List<OrderItems> Items { get; set; }
    }
}
