/*
 * Public contract that maps an integer courier type to a courier name string.
 */
namespace Shipping.Couriers.Name.Interface {
    public interface I_CourierNameGetter {
        string GetCourierName(int vrpCourierType);
    }
}
