/*
 * Public contract that sets the available services from a post code string.
 */
namespace Shipping.Interface
{
    public interface I_AvailableServicesBasedOnPostCode {
        void SetAvailableServicesBasedOnPostCode(string vrlPostCode);
    }
}
