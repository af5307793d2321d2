/*
 * Numbered 0 to 2, with Parcel as the default value.
 */
namespace Shipping.Utilities
{
    public enum E_ParcelType
    {
        Parcel = 0,
        Template = 1,
        DefaultTemplate = 2
    }
}
