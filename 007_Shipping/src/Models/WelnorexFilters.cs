/*
 * Holds a saved filter for one company and user: a name, search text and a where-clause string,
 * plus audit fields. The text and audit fields are nullable, and isActive starts true.
 */
namespace Shipping.Models
{
    public class WelnorexFilters
    {
        public string? FilterSearch { get; set; }
        public int CompanyID { get; set; }
        public int UserID { get; set; }      
        public int Id { get; set; }
        public string? FilterName { get; set; }
        public string? Whereclause { get; set; }       
        public bool isActive { get; set; } = true;
        public string? insertedBy { get; set; }
        public int? insertedUserID { get; set; }        
        public DateTime? insertDate { get; set; }       
        public string? updatedBy { get; set; }
        public int? updateUserID { get; set; }
        public DateTime? updateDate { get; set; }
        public bool isDeleted { get; set; }



    }
}
