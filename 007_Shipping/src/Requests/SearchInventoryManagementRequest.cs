/*
 * Carries an inventory search for one company. Only CompanyID and SKU lack defaults: itemTypeCode
 * starts as the fixed code "00001", and the other text fields start empty rather than null.
 */
namespace Shipping.Requests
{
    public class SearchInventoryManagementRequest
    {
        public int CompanyID { get; set; }
        public string SKU { get; set; }
        public string itemTypeCode { get; set; } = "00001";
        public string itemTitle { get; set; } = string.Empty;
        public string UPC_EAN { get; set; } = string.Empty;
        public string location { get; set; } = string.Empty;
        public string XREF3 { get; set; } = string.Empty;
        public string smallImageURL { get; set; } = string.Empty;
    }
}
