namespace Shipping.Couriers.DTO.AllegroOne.Account
{
    /// <summary>
    /// Token reply; JsonProperty maps the snake_case fields onto PascalCase properties.
    /// </summary>
    class GetTokenAfterDeviceAuthorizationOutputDTO
    {
        [Newtonsoft.Json.JsonProperty("access_token")]
        public string AccessToken { get; set; }
        [Newtonsoft.Json.JsonProperty("expires_in")]
        public int ExpiresIn { get; set; }
        [Newtonsoft.Json.JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }
    }
}
