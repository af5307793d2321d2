/*
 * Carries one customer message as a pair of code and message strings.
 */
namespace Shipping.Responses
{
    public class CustomerMessages
    {
        public string code { get; set; }

        public string message { get; set; }

    }
}
