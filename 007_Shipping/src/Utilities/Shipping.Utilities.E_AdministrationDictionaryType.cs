/*
 * Numbered 1 to 3 with no zero member, so default(E_AdministrationDictionaryType) has no name.
 */
namespace Shipping.Utilities {
    public enum E_AdministrationDictionaryType {
        DocumentShipmentInformation = 1,
        ShipmentDocumentTypeGT = 2,
        ParcelDocumentTypeGT = 3
    }
}
