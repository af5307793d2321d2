/*
 * Holds company, user, store alias, account type and client credential fields for an account;
 * every property is marked [Required].
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests;

public class AddWalmartAccountRequest
{
    [Required]
    public int CompanyID { get; set; }
    [Required]
    public int UserID { get; set; }
    [Required]
    public string StoreAlice { get; set; }
    [Required]
    public int AccountType { get; set; }
    [Required]
    public int UploadTrackingID { get; set; }
    [Required]
    public string clientID { get; set; }
    [Required]
    public string ClientSecret { get; set; }
    /// <summary>
    /// insertBy starts empty, and an empty string still fails [Required], so the caller must send a
    /// value.
    /// </summary>
    [Required]
    public string insertBy { get; set; } = string.Empty;

}
