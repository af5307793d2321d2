/*
 * Names a shipping profile and the order IDs to print, on top of BaseRequest's members.
 */
namespace Shipping.Requests
{
    public class BatchPrintingRequest : BaseRequest
    {
        public int ShippingProfileID { get; set; }
        public List<int> OrderIds { get; set; }
    }
}
