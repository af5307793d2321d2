/*
 * Row that ties one logo image URL and title to the user and company that own it.
 */
namespace Shipping.Models
{
    /// <summary>
    /// A logo printed on labels (table PrintersandScalesLogos).
    /// </summary>
    public class PrintersandScalesLogos
    {
        public int LogoId { get; set; }
        public string LogoUrl { get; set; }
        public int UserId { get; set; }
        public int CompanyId { get; set; }
        public string LogoTitle { get; set; }
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// Object counterparts of CompanyId and UserId. Each should refer to the same row as its
        /// numeric key.
        /// </summary>
        public Company Company { get; set; }
        public User User { get; set; }
    }
}
