/*
 * ClE_Document.SubtypeEnum casts dok_Podtyp to this enum by position, so order fixes the mapping:
 * 0 is AdvanceInvoice and 4 is Invoice. Codes outside 0 to 17 give unnamed values without an
 * exception.
 */
namespace elmeTia.Document.Utilities
{
    /// <summary>
    /// Podtyp dokumentu (dok_Podtyp) pod nazwami, których używają moduły.
    /// </summary>
    public enum E_SubType
    {
        AdvanceInvoice,
        AdvancePayment,
        AdvanceVatRrInvoice,
        DuplicateVatRrInvoice,
        Invoice,
        InvoiceDuplicate,
        InvoiceVatRr,
        OrderSettlementInvoice,
        OrderSettlementVatRrInvoice,
        PZ_PZ,
        Paragon,
        Proforma,
        Receipt,
        WZ_KOR,
        WZ_WEWN,
        WarehouseDeliveryDocumentSales,
        WarehouseProfitDocumentSales,
        ZamowienieSprzedazy
    }
}
