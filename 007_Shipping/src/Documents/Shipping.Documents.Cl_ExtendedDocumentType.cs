/*
 * Holds a single value, 51, which is the same number as E_DocumentTypeGT.SzansaSprzedazy.
 */
namespace Shipping.Documents {
    public enum Cl_ExtendedDocumentType {
        SzansaSprzedazy = 51,
    }
}
