/*
 * Carries a Zencart store's alias, login, URL, start and end order status codes, and the updating
 * user for an account update. Every field is marked [Required].
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class UpdateZencartRequest
    {
        [Required]
        public int ID { get; set; }
        [Required]
        public int CompanyID { get; set; }
        [Required]
        public int UserID { get; set; }
        [Required]
        public string StoreAlias { get; set; } = null!;
        [Required]
        public string Username { get; set; } = null!;
        [Required]
        public string password { get; set; } = null!;
        [Required]
        public string StoreURL { get; set; } = null!;
        /// <summary>
        /// Both status fields are plain ints, so an omitted value binds as 0.
        /// </summary>
        [Required]
        public int StartStatus { get; set; }
        [Required]
        public int EndStatus { get; set; }
        [Required]
        public string UpdateBy { get; set; } = null!;
        [Required]
        public int UpdateUserID { get; set; }
    }
}
