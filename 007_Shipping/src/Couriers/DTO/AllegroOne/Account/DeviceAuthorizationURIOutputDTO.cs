/*
 * Internal shape of the OAuth device-authorization response, with each property bound to its
 * snake_case JSON key through Newtonsoft attributes.
 */
using Shipping.Couriers.DTO.AllegroOne;

namespace Shipping.Couriers.DTO.AllegroOne.Account
{
    class DeviceAuthorizationURIOutputDTO
    {
        [Newtonsoft.Json.JsonProperty("device_code")]
        public string DeviceCode { get; set; }
        /// <summary>
        /// These int properties stay 0 when the key is absent, so a missing expiry or interval
        /// reads as zero.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("expires_in")]
        public int ExpiresIn { get; set; }
        [Newtonsoft.Json.JsonProperty("user_code")]
        public string UserCode { get; set; }
        [Newtonsoft.Json.JsonProperty("interval")]
        public int Interval { get; set; }
        [Newtonsoft.Json.JsonProperty("verification_uri")]
        public string VerificationUri { get; set; }
        [Newtonsoft.Json.JsonProperty("verification_uri_complete")]
        public string VerificationUriComplete { get; set; }
    }
}
