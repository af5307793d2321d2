/*
 * Shipment is 0, and Parcel, given no value, becomes 1.
 */
namespace Shipping.Utilities
{
    public enum E_DocumentShippingInformationType
    {
        Shipment = 0,
        Parcel,
    }
}
