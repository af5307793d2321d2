using Shipping.Models;

namespace Shipping.Responses
{
    /// <summary>
    /// The master pick list of a set of orders.
    /// </summary>
    public class MasterPickListResponse : BaseResponse
    {
        public List<MasterPickList> pickList { get; set; }
    }
}
