/*
 * Names the company and user; [Required] accepts any int here, zero included.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests;

public class DownloadInventoryRequest
{
    [Required]
    public int CompanyID { get; set; }
    [Required]
    public int UserID { get; set; }
  
}
