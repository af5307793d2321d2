/*
 * Holds two integer ids, WalmartID and CompanyID, both zero unless set.
 */
namespace Shipping.Requests
{
    public class GetWalmartTokenRequest
    {
        public int WalmartID { get; set; }
        public int CompanyID { get; set; }
    }
}
