/*
 * Company id plus a SKU that defaults to an empty string.
 */
namespace Shipping.Requests
{
    public class GetReportRequest
    {
        public int CompanyID { get; set; }
        public string SKU { get; set; } = string.Empty;
    }
}
