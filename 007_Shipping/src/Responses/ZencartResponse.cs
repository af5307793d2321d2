namespace Shipping.Responses
{
    /// <summary>
    /// The outcome of a Zencart call.
    /// </summary>
    public class ZencartResponse : BaseResponse
    {
        /// <summary>
        /// A Zencart call gathers one message per step, so its messages are lists.
        /// </summary>
        public new List<string> ErrorMessage { get; set; } = new List<string>();
        public new List<string> Message { get; set; }
    }
}
