/*
 * Internal enum that pairs the names Subtitle, OwnField and Notes with the values 50, 255 and 500.
 */
namespace Shipping.Utilities
{
    enum E_FieldLength
    {
        Subtitle = 50,
        OwnField = 255,
        Notes = 500

    }
}
