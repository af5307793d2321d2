/*
 * Holds one store connection for a company and user: alias, URL, login, and StartStatus and
 * EndStatus codes. A new instance starts active, with insert and update dates at the current UTC
 * time, and its strings without initializers start null.
 */
namespace Shipping.Models
{
    /// <summary>
    /// This is the definition class of Data from [WelnorexZencart] table
    /// </summary>
    public class WelnorexZencart
    {
        public int ID { get; set; }
        public int CompanyID { get; set; }
        public int UserID { get; set; }
        public string StoreAlias { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string StoreURL { get; set; }
        public int StartStatus { get; set; }
        public int EndStatus { get; set; }
        public string insertBy { get; set; } = string.Empty;
        public DateTime insertDate { get; set; } = DateTime.UtcNow;
        public string UpdateBy { get; set; } = string.Empty;
        public DateTime UpdateDate { get; set; } = DateTime.UtcNow;
        public int UpdateUserID { get; set; }
        public bool isActive { get; set; } = true;
        public bool isDeleted { get; set; }
       
    }
}
