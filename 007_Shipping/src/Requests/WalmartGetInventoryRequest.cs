/*
 * Names the company, user and Walmart account whose inventory is to be fetched.
 */
namespace Shipping.Requests;

public class WalmartGetInventoryRequest
{
    public int CompanyID { get; set; }
    public int UserID { get; set; }
    public int WalmartID { get; set; }
}
