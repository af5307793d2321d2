namespace Shipping.Requests
{
    /// <summary>
    /// Registration of a new account.
    /// </summary>
    public class AccountRegisterRequest
    {
    }
}
