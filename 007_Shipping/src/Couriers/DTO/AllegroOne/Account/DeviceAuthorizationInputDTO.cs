/*
 * Carries an account id plus the device code and polling interval from device authorization.
 */
namespace Shipping.Couriers.DTO.AllegroOne.Account
{
    public class DeviceAuthorizationInputDTO
    {
        public int AccountId { get; set; }
        public string DeviceCode { get; set; }
        public int Interval { get; set; }
    }
}
