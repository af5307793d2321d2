/*
 * Numbered 1 to 4, with no member for the default value 0.
 */
namespace Shipping.Utilities {
    public enum E_ParcelCreator {
        Advanced = 1,
        Simple = 2,
        MultiParcel = 3, 
        AfterDocumentSave = 4
    }
}
