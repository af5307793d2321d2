using Shipping.Models;

namespace Shipping.Responses
{
    /// <summary>
    /// Inventory transactions of a company.
    /// </summary>
    public class GetAllQuantityListResponse : BaseResponse
    {
        public List<SelectWelnorexQuantity> ListQuantity { get; set; }
    }
}
