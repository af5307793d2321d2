/*
 * Stores one eBay account link for a user, company, store and warehouse, with its OAuth access and
 * refresh tokens and their expiry times. Key marks ID as the identity, and Required marks the
 * fields that validation must find set. GetClone gives a shallow copy.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Net.Http.Json;
using System.Security.Policy;

namespace Shipping.Models.eBay
{
    public class WelnorexEbay
    {
        [Key]
        public int ID { get; set; }
        [Required] public int UserID { get; set; }
        [Required] public int CompanyID { get; set; }
        [Required] public int StoreId { get; set; }
        [Required] public int WareHouseID { get; set; }
        [Required] public string EbayUserName { get; set; } = string.Empty;
        [Required] public string OAuthToken { get; set; } = string.Empty;
        [Required] public DateTime OAuthTokenExpiry { get; set; }
        [Required] public string OAuthRefreshToken { get; set; } = string.Empty;
        [Required] public DateTime OAuthRefreshTokenExpiry { get; set; }
        /// <summary>
        /// CreatedDate defaults to local time when the object is built, not UTC.
        /// </summary>
        public DateTime CreatedDate { get; set; } = DateTime.Now;
        public DateTime? ModifiedDate { get; set; } = null;
        public bool IsActive { get; set; } = true;
        public bool IsDeleted { get; set; } = false;
        public WelnorexEbay GetClone()
        {
            // MemberwiseClone copies fields shallowly, but every property is a value type or an
            // immutable string, so the copy is fully independent.
            return (WelnorexEbay)this.MemberwiseClone();
        }
    }
}
