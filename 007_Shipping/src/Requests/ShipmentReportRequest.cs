/*
 * Report request for one company and queue, with an optional date range because both dates are
 * nullable.
 */
namespace Shipping.Requests;
public class ShipmentReportRequest
{
    public int companyId { get; set; }
    public int reportTypeId { get; set; }
    public int queueId { get; set; }
    public DateTime? StartDate { get; set; }
    public DateTime? EndDate { get; set; }
}
