namespace Shipping.Requests
{
    /// <summary>
    /// UnitPrice is an int here, while WelnorexQuantityRequest uses double. Mapping between them
    /// truncates fractions.
    /// </summary>
    public class SearchWelnorexQuantiyRequest
    {
        public string ItemTitle { get; set; } = string.Empty;
        public int CompanyID { get; set; }
        public int WarehouseID { get; set; }
        public string? SKU { get; set; }
        public int PostID { get; set; }
        public string? UPC { get; set; }
        public string? PONumber { get; set; }
        /// <summary>
        /// PostDate is nullable here but required in WelnorexQuantityRequest.
        /// </summary>
        public DateTime? PostDate { get; set; }
        public int PostTypeID { get; set; }
        public int Quantity { get; set; }
        public int UnitPrice { get; set; }
        public string? Comments { get; set; }
    }
}
