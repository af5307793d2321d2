namespace Shipping.Models
{
    /// <summary>
    /// Carrier credentials stored for a USPS account (table WelnorexCredentials).
    /// </summary>
    public class WelnorexCredentials
    {
        public int ID { get; set; }
        public int CompanyID { get; set; }
        public int WelnorexUSPSID { get; set; }
        public string Environment { get; set; }
        public string Carrier { get; set; }
        public string AccountId { get; set; }
        public string Password { get; set; }
        public DateTime? CreatedDate { get; set; }
        public DateTime? UpdateDate { get; set; }
    }
}
