/*
 * Names a user, company, shipping profile, account and order IDs, with a BatchHistory flag;
 * nothing is validated.
 */
namespace Shipping.Requests;

public class FedExBatchShipmentRequest
{
    public int UserId { get; set; }
    public int CompanyId { get; set; }
    public List<int> OrderIds { get; set; }
    public int ShippingProfileID { get; set; }
    public int FedExId { get; set; }
    public bool BatchHistory { get; set; }
}
