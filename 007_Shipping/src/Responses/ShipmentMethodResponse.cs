using Shipping.Models.Lookups;

namespace Shipping.Responses
{
    /// <summary>
    /// The shipment methods of a company.
    /// </summary>
    public class ShipmentMethodResponse : BaseResponse
    {
        public List<ShipmentMethod> USPS { get; set; }
        public List<ShipmentMethod> FedEx { get; set; }
    }
}
