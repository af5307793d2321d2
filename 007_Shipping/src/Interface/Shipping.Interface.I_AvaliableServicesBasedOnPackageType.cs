/*
 * Internal contract that sets the available services from the package type, with no arguments.
 */
namespace Shipping.Interface {
    internal interface I_AvaliableServicesBasedOnPackageType {
        void SetAvaliableServicesBasedOnPackageType();
    }
}
