namespace Shipping.Models
{
    /// <summary>
    /// A company user with the state of his tokens.
    /// </summary>
    public class SelectCompanyUserTokens
    {
        public DateTime DateCreatedUTC { get; set; }
        public string SelectedToken { get; set; }
        public DateTime Expires { get; set; }
        public DateTime Created { get; set; }
        public DateTime DateExpiryUTC { get; set; }
    }
}
