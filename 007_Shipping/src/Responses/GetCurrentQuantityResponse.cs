using Shipping.Models;

namespace Shipping.Responses
{
    /// <summary>
    /// Stock on hand.
    /// </summary>
    public class GetCurrentQuantityResponse : BaseResponse
    {
        public List<SelectCurrentQuantity> CurrentQuantities { get; set; }
    }
}
