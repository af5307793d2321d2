namespace Shipping.Models
{
    /// <summary>
    /// One row of the postage report.
    /// </summary>
    public class SelectPostageReport
    {
    }
}
