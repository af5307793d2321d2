/*
 * Public contract that reads a JSON response string and builds a ClE_ExceptionSummary from it.
 */
using Shipping.Couriers.DTO.InPost.APIResponse.Shipment.FailedResponse.Entity;

namespace Shipping.Couriers.DTO.InPost.APIResponse.Shipment.FailedResponse.Interface
{
    public interface I_ExceptionParser
    {
        ClE_ExceptionSummary GenerateExceptionSummary(string responseAsJson);
    }
}
