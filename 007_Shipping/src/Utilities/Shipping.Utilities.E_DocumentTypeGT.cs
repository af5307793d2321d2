/*
 * Document types where every value but one is negative. SzansaSprzedazy is 51, the same number as
 * in Cl_ExtendedDocumentType, so the two enums agree after a cast to int.
 */
namespace Shipping.Utilities {
    public enum E_DocumentTypeGT {
        FakturaVATSprzedazy = -2,
        Paragon = -9,
        PragonImienny = -16,
        KorektaFakturyVATSprzedazy = -26,
        FakturaVATSprzedazyDetaliczna = -32,
        FakturaVATSprzedazyZbiorcza = -33,
        FakturaVATSprzedazyZaliczkowa = -34,
        KorektaFakturyVATSprzedazyDoNieistniejącego = -37,
        ParagonFiskalny = -40,
        ParagonOdebranyZKasy = -41,
        FakturaVATSprzedazyMarza = -135,
        SzansaSprzedazy = 51
    }
    
}
