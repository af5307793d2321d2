/*
 * Internal input for exchanging a device code for a token, with a grant type set by the caller.
 */
namespace Shipping.Couriers.DTO.AllegroOne.Account
{
    class GetTokenAfterDeviceAuthorizationInputDTO
    {
        public string DeviceCode { get; set; }
        public string BasicAuthorization { get; set; }
        public string GrantType { get; set; }
    }
}
