/*
 * Internal input pairing a refresh token with the Basic authorization value.
 */
namespace Shipping.Couriers.DTO.AllegroOne.Account
{
    class RefreshTokenInputDTO
    {
        public string RefreshToken { get; set; }
        public string BasicAuthorization { get; set; }
    }
}
