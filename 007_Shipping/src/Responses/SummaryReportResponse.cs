using Shipping.Models;

namespace Shipping.Responses
{
    /// <summary>
    /// The summary report of a set of orders.
    /// </summary>
    public class SummaryReportResponse : BaseResponse
    {
        public List<SummaryReport> summaryReport { get; set; }
    }
}
