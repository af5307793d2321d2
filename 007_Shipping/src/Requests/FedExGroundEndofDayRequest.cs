/*
 * Names the account, user and company, with a tracking number and two reprint flags that both
 * default to false.
 */
namespace Shipping.Requests;

public class FedExGroundEndofDayRequest
{
    public int FedExId { get; set; }
    public int UserId { get; set; }
    public int CompanyId { get; set; }
    public string TrackingNumber { get; set; }
    public bool ReprintbyTrackingNumber { get; set; }
    public bool IsRePrint { get; set; }
}
