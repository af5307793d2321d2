/*
 * Saved filter request built on BaseRequest. It adds company, user, filter name, a Whereclause
 * string and audit fields.
 */
namespace Shipping.Requests
{
    public class WelnorexFiltersRequest : BaseRequest
    {
        public string FilterSearch { get; set; }
        public int CompanyID { get; set; }
        public int UserID { get; set; }
        public int Id { get; set; }
        public string FilterName { get; set; }
        public bool isActive { get; set; } = true;
        public string Whereclause { get; set; }
        public string insertedBy { get; set; }
        public int insertedUserID { get; set; }
        /// <summary>
        /// The audit dates and updateUserID are nullable, so they can be omitted; isActive starts
        /// true.
        /// </summary>
        public DateTime? insertDate { get; set; }
        public string updatedBy { get; set; }
        public int? updateUserID { get; set; }
        public DateTime? updateDate { get; set; }
        public bool isDeleted { get; set; }
    }
}
