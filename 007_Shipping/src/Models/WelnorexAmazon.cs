namespace Shipping.Models
{
    /// <summary>
    /// This is the definition class of Data from [WelnorexAmazon] table
    /// </summary>
    public class WelnorexAmazon
    {
        /// <summary>
        /// Row of the WelnorexAmazon table; each row is one store connection owned by a company and
        /// user.
        /// </summary>
        public int ID { get; set; }
        public int CompanyID { get; set; }
        public int UserID { get; set; }        
        public string StoreAlias { get; set; } = default!;
        public string Username { get; set; } = default!;
        public string Password { get; set; } = default!;
        public string StoreURL { get; set; } = default!;
        /// <summary>
        /// The string fields below default to empty rather than null, so a new row always has
        /// non-null values for them.
        /// </summary>
        public string State { get; set; } = string.Empty;
        public string mws_auth_token { get; set; } = string.Empty;
        public string selling_partner_id { get; set; } = string.Empty;
        public string spapi_oauth_code { get; set; } = string.Empty;
        public string insertBy { get; set; } = string.Empty;
        /// <summary>
        /// Both audit dates default to the UTC time the object is created, not the time it is
        /// saved.
        /// </summary>
        public DateTime insertDate { get; set; } = DateTime.UtcNow;
        public string UpdateBy { get; set; } = string.Empty;
        public DateTime UpdateDate { get; set; } = DateTime.UtcNow;
        public int UpdateUserID { get; set; }
        /// <summary>
        /// Rows start active and not deleted; deletion is a flag, so queries must filter on it.
        /// </summary>
        public bool isActive { get; set; } = true;
        public bool isDeleted { get; set; }

    }
}
