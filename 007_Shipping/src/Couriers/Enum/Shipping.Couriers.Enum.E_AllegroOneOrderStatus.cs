/*
 * Order states with explicit values 0 to 7; renumbering a member changes the integer it converts
 * to and from.
 */
namespace Shipping.Couriers.Enum {
    public enum E_AllegroOneOrderStatus {
        NEW = 0,
        PROCESSING = 1,
        READY_FOR_SHIPMENT = 2,
        READY_FOR_PICKUP = 3,
        SENT = 4,
        PICKED_UP = 5,
        CANCELLED = 6,
        SUSPENDED = 7
    }
}
