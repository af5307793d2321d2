/*
 * Holds a store alias, login, URL and start and end status numbers for a store connection; every
 * property is marked [Required].
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests;

public class AddZencartRequest
{
    [Required]
    public int CompanyID { get; set; }
    [Required]
    public int UserID { get; set; }
    [Required]
    public string StoreAlias { get; set; }
    [Required]
    public string Username { get; set; }

    [Required]
    public string password { get; set; } 
    [Required]
    public string StoreURL { get; set; }
    /// <summary>
    /// The int status fields pass [Required] even when omitted, since they then bind as 0.
    /// </summary>
    [Required]
    public int  StartStatus { get; set; }
    [Required]
    public int EndStatus { get; set; }
    [Required]
    public string insertBy { get; set; }


}
