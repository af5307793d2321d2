namespace elmeTia.Document.Utilities
{
    /// <summary>
    /// Typ dokumentu (dok_Typ) pod nazwami, których używają moduły.
    /// </summary>
    public enum E_Type
    {
        AdvanceInvoice,
        BoS,
        BrowserOrder,
        Claim,
        DeliveryNote,
        FS,
        FV,
        Invoice,
        MM,
        Order,
        PA,
        PZ,
        Receipt,
        Release,
        SI,
        SO,
        SalesInvoice,
        SalesOrder,
        ServiceOrder,
        ShippingRequest,
        Transfer,
        TransferOrder,
        WS,
        WZ,
        WarehouseDocument,
        ZK,
        k,
        m,
        p,
        r,
        z
    }
}
