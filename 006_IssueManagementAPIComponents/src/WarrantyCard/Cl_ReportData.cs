namespace IssueManagementAPI.Components.WarrantyCard
{
    /// <summary>
    /// Dane jednej karty gwarancyjnej na wydruku.
    /// </summary>
    public class Cl_ReportData
    {
        public string Company { get; set; }
        public string Model { get; set; }
        public string SerialNumber { get; set; }
    }
}
