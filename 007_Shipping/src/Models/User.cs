/*
 * Represents a user account with its company, role, time zone, language, password and salt,
 * agreement and admin flags, and Stripe customer ID. It also holds the user's refresh tokens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Shipping.Models
{
    public class User
    {
        public User()
        {
            // Starts as an empty HashSet, so tokens can be added without a null check; duplicates
            // are judged by RefreshToken's own equality.
            RefreshTokens = new HashSet<RefreshToken>();
        }
        public int UserId { get; set; }
        public int CompanyId { get; set; }
        public string Phone { get; set; } = string.Empty;
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
        public string PasswordSalt { get; set; }
        public DateTime CreatedDate { get; set; }
        public bool IsActive { get; set; }
        public int UserRoleID { get; set; }
        public int TimeZoneId { get; set; }
        public int UserLanguageId { get; set; }
        public bool acceptAggrement { get; set; }
        public bool isDeleted { get; set; }
        public bool isAdminUser { get; set; }
        public bool AdministratorAccount { get; set; }
        public string StripeCustomerId { get; set; }
        /// <summary>
        /// Each new instance starts with approval status 3 rather than 0.
        /// </summary>
        public int AccountApprovalStatus { get; set; } = 3;
        /// <summary>
        /// Company and RefreshTokens are virtual, so a subclass or runtime proxy can override how
        /// they are loaded.
        /// </summary>
        public virtual Company Company { get; set; }

        public virtual ICollection<RefreshToken> RefreshTokens { get; set; }
    }
}
