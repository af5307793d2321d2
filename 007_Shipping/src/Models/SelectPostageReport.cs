namespace Shipping.Models
{
    /// <summary>
    /// One row of the postage report.
    /// </summary>
    public class SelectPostageReport
    {
        public double AvailablePostage { get; set; }
        public int PostageLimit { get; set; }
        public double PostagePaid { get; set; }
    }
}
