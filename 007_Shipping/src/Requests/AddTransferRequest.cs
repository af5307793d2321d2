/*
 * Describes a stock transfer between two warehouses, with send and receive dates and per-SKU
 * quantities.
 */
using Shipping.Models;
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests;

public class AddTransferRequest 
{
    /// <summary>
    /// QtyList starts as an empty list, so a body that omits it reads as empty rather than null.
    /// </summary>
    public AddTransferRequest()
    {
        this.QtyList = new List<AddTransferSKUList>();
    }
    public int fromWarehouseId { get; set; }
    public DateTime sendDate { get; set; }

    public int toWarehouseId { get; set; }
    public DateTime receiveDate { get; set; }

    [Required]
    public int CompanyID { get; set; }
    [Required]
    public int UserID { get; set; }

    public List<AddTransferSKUList> QtyList { get; set; }

}
