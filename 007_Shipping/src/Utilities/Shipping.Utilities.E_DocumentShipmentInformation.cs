/*
 * Numbered 1 to 3; the member names match those of E_FieldLength.
 */
namespace Shipping.Utilities {
    public enum E_DocumentShipmentInformation {
        Subtitle = 1,
        Notes = 2,
        OwnField = 3
    }
}
