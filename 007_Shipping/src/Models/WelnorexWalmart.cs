/*
 * Holds one store account for a company and user: alias, account type, client ID and secret, and
 * the access and refresh tokens with their type and lifetime. expires_in is an int while
 * expires_dte is a nullable DateTime, and this type does not derive one from the other. Insert and
 * update dates start at the current UTC time.
 */
namespace Shipping.Models
{
    /// <summary>
    /// This is the definition class of Data from WelnorexWalmart table
    /// </summary>
    public class WelnorexWalmart
    {
        public int ID { get; set; }
        public int CompanyID { get; set; }
        public int UserID { get; set; }
        public string StoreAlias { get; set; }
        public int AccountType { get; set; }
        public string clientID { get; set; }
        
        public Nullable<DateTime> insertDate { get; set; } = DateTime.UtcNow;
        public string insertBy { get; set; } = string.Empty;
        public string UpdateBy { get; set; } = string.Empty;
        public Nullable<DateTime> UpdateDate { get; set; } = DateTime.UtcNow;
        public string ClientSecret { get; set; }
        public string Access_token { get; set; }
        public string Refresh_token { get; set; }
        public string Token_type { get; set; }
        public int expires_in { get; set; }
        public Nullable<DateTime> expires_dte { get; set; }
        public int UploadTrackingID { get; set; }
        public int UpdateUserID { get; set; }
        public bool isActive { get; set; } = true;
        public bool isDeleted { get; set; }
       
    }
}
