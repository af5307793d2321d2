/*
 * Document types under the names modules use, mixing short symbols such as FS, WZ and ZK with
 * longer and dt-prefixed names.
 */
namespace elmeTia.SystemInterfaces.Document
{
    /// <summary>
    /// Typ dokumentu systemu sprzedaży pod nazwami, których używają moduły.
    /// </summary>
    public enum E_DocumentType
    {
        /// <summary>
        /// No member has an explicit value, so each number is its position, from FS at 0 to
        /// dtSalesOrder at 38; inserting or reordering members shifts every later number.
        /// </summary>
        FS,
        PA,
        WZ,
        ZK,
        MM,
        PZ,
        RW,
        AdvanceInvoice,
        BrowserOrder,
        Corrective,
        CustomerOrder,
        Delivery,
        DeliveryNote,
        InternalMovement,
        NotInvoicedSalesOrder,
        PurchaseInvoice,
        ReturnDelivery,
        Sale,
        SalesInvoice,
        SalesOrder,
        ServiceOrder,
        WarehouseExchangeOrder,
        BoSN,
        CashDesk,
        CustomerServiceSalesOrder,
        DocumentSalesOrder,
        FinancialDocument,
        PurchaseDocument,
        SI,
        SO,
        S_KonfigDef,
        SalesDocument,
        ServiceDocument,
        WS,
        WarehouseDocument,
        ZA,
        dtFWCashInvoice,
        dtReleaseWZ,
        dtSalesOrder
    }
}
