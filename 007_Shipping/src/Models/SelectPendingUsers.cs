/*
 * Holds one pending user's row with company, contact, role and name details; CreatedDate holds
 * DateTime.MinValue until set.
 */
namespace Shipping.Models
{
    public class SelectPendingUsers
    {
        public int UserID { get; set; }
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string UserEmail { get; set; }
        public string PhoneNumber { get; set; }
        public string UserType { get; set; }
        public string UserName { get; set; }
        public bool isAdminUser { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}
