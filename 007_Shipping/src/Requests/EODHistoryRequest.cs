/*
 * Filters history by company, tracking code, order and provider over a date window.
 */
namespace Shipping.Requests;

public class EODHistoryRequest
{
    public int CompanyId { get; set; }
    public string TrackingCode { get; set; }
    public string OrderId { get; set; }
    public string Provider { get; set; }

    /// <summary>
    /// Omitted dates default to one month back through now, in server local time.
    /// </summary>
    public DateTime FromDate { get; set; } = DateTime.Now.AddMonths(-1);
    public DateTime ToDate { get; set; } = DateTime.Now;
}
