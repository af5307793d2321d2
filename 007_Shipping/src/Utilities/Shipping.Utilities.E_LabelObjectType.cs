/*
 * Shipping is 0, and Parcel, which has no value, is 1.
 */
namespace Shipping.Utilities {
    public enum E_LabelObjectType {
        Shipping = 0,
        Parcel
    }
}
