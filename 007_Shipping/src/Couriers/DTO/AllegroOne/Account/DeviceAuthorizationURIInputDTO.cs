/*
 * Internal input for starting device authorization: a Basic authorization value plus a client id.
 */
using Shipping.Couriers.DTO.AllegroOne;

namespace Shipping.Couriers.DTO.AllegroOne.Account
{
    class DeviceAuthorizationURIInputDTO
    {
        public string BasicAuthorization { get; set; }
        [System.ComponentModel.Description("client_id")]
        public string ClientId { get; set; }
    }
}
