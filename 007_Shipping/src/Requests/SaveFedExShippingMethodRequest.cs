/*
 * A company id plus the FedExShipIDs array, which is null unless set.
 */
namespace Shipping.Requests
{
    public class SaveFedExShippingMethodRequest
    {
        public int companyID { get; set; }
        public int[] FedExShipIDs { get; set; }
    }
}
