namespace Shipping.Models.eBayUserInfo
{
    /// <summary>
    /// eBay's identity answer for a user.
    /// </summary>
    public class Root
    {
        public string UserName { get; set; }
    }
}
