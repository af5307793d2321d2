/*
 * Internal enum of three parcel states numbered 0 to 2, so IN_PROGRESS is the default value.
 */
namespace Shipping.Couriers.Enum {
    internal enum E_AllegroOneParcelStatus {
        IN_PROGRESS = 0,
        SUCCESS = 1,
        ERROR = 2
    }
}
