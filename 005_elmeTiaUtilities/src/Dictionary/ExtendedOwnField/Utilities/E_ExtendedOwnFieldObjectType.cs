/*
 * Members take implicit values counted from 0, so their order fixes the integer compared with
 * pwp_TypObiektu: None is 0, Customer is 7 and Documents, which the Sfera own-field code queries,
 * is 9.
 */
namespace elmeTia.Dictionary.ExtendedOwnField.Utilities
{
    /// <summary>
    /// Typ obiektu pola własnego (pwp_TypObiektu) pod nazwami, których używają moduły.
    /// </summary>
    public enum E_ExtendedOwnFieldObjectType
    {
        /// <summary>
        /// As value 0, None is also what an unset field of this enum holds.
        /// </summary>
        None,
        AdvanceInvoiceSalesHeader,
        AdvancePaymentSalesHeader,
        AdvanceVatRrInvoiceSalesHeader,
        BIZ2_KP,
        CRMKMFaktura,
        CRM_KM_KontraktNag,
        Customer,
        Document,
        Documents,
        FZULieferscheinWareneingeng,
        HeaderBill,
        HeaderKOR,
        HeaderProforma,
        Host_Nag_Logistyka,
        InvoiceDuplicateSalesHeader,
        InvoiceOrderSalesHeader,
        InvoiceSalesHeader,
        InvoiceVatRRSalesHeader,
        MAG_F_KontraktUsl,
        OrderSalesHeader,
        PZHeader,
        Product,
        ProductionInputWarehouseHeader,
        ProductionOutputWarehouseHeader,
        ReceiptSalesHeader,
        SIHeaderOwnFields,
        SRHeaderOwnFields,
        SRPZ,
        SalesInvoice,
        WZDemoHeader,
        WZHeader,
        ZAHeader,
        ZPHeaderOwnFields
    }
}
