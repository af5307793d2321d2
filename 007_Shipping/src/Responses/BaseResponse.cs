namespace Shipping.Responses
{
    /// <summary>
    /// Outcome shared by every service answer: whether it succeeded, and the message or error code when it did not.
    /// </summary>
    public class BaseResponse
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public string ErrorMessage { get; set; }
        public string ErrorCode { get; set; }

        public BaseResponse()
        {

        }
    }
}
