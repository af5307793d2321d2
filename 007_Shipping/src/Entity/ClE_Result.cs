/*
 * Outcome of an operation: a success flag that starts false, plus a message.
 */
namespace Shipping.Entity
{
    public class ClE_Result
    {
        public bool Result { get; set; } = false;
        public string Message { get; set; }
    }
}
