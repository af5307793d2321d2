/*
 * Reports whether FedEx and USPS carrier accounts exist; both read false by default.
 */
namespace Shipping.Responses
{
    public class CheckCarrierAccResponse : BaseResponse
    {
        public CheckCarrierAccResponse()
        {

        }
        public bool isFedExAcc { get; set; }
        public bool isUSPSAcc { get; set; }
    }
}
