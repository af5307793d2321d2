namespace Shipping.Responses
{
    /// <summary>
    /// The outcome of a refresh-token check.
    /// </summary>
    public class ValidateRefreshTokenResponse : BaseResponse
    {
        public int UserId { get; set; }
    }
}
