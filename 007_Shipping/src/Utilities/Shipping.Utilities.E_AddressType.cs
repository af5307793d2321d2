/*
 * Address types where None is 0 and the default; the others are negative and not contiguous.
 */
namespace Shipping.Utilities
{
    public enum E_AddressType
    {
        None = 0,
        Recipient = -1,
        Mailing = -2,
        WarehouseAddress = -7,
        DefaultDelivery = -11,
        Delivery = -99,
        AdditionalAddress = -98
    }
}
