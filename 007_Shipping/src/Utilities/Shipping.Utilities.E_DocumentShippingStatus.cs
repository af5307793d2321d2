/*
 * Ordered from 0 to 2, with NotShipped as the default value.
 */
namespace Shipping.Utilities
{
    public enum E_DocumentShippingStatus
    {
        NotShipped = 0,
        ShippedPartially = 1,
        Shipped = 2,
    }
}
