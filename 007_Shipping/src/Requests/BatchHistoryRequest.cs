/*
 * Filters history by company, status, tracking code and order over a date window.
 */
namespace Shipping.Requests;

public class BatchHistoryRequest
{
    public int CompanyId { get; set; }
    public int ScanandPrintStatusId { get; set; }
    public string TrackingCode { get; set; }
    public string OrderId { get; set; }

    /// <summary>
    /// Omitted dates cover the last month in server local time; AddMonths clamps the day, so from
    /// the 31st it lands on a shorter prior month's last day.
    /// </summary>
    public DateTime FromDate { get; set; } = DateTime.Now.AddMonths(-1);
    public DateTime ToDate { get; set; } = DateTime.Now;
}
