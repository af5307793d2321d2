/*
 * Carries a company, order IDs, an order ID string and a user name, with no validation attributes.
 */
namespace Shipping.Requests;

public class CombineOrderRequest 
{
    public int companyID { get; set; }
    public int[] ids { get; set; }
    public string OrderId { get; set; }
    public string UserName { get; set; }
}
