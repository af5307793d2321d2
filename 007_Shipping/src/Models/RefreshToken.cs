/*
 * Holds one refresh-token row for a user as a hash string, a salt string and creation and expiry
 * times, with Id as the key and a virtual User navigation to the owner.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Shipping.Models
{
    public class RefreshToken
    {
        [Key]
        public int Id { get; set; }
        public int UserId { get; set; }
        public string TokenHash { get; set; }
        public string TokenSalt { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime ExpiryDate { get; set; }
        public virtual User User { get; set; }
    }
}
