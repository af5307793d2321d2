/*
 * Public contract that sets the available services from the parcel weights, with no arguments.
 */
namespace Shipping.Interface
{
    public interface I_AvaliableServicesBasedOnParcelsWeight {
        void SetAvaliableServicesBasedOnParcelsWeight();
    }
}
