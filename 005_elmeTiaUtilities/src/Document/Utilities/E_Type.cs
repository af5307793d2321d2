namespace elmeTia.Document.Utilities
{
    /// <summary>
    /// Typ dokumentu (dok_Typ) pod nazwami, których używają moduły.
    /// </summary>
    public enum E_Type
    {
        // Wartości dok_Typ użyte w kodzie (dok_Typ = 2, 9, 11, 16, 21); pozostałe nazwy nie mają ustalonych wartości.
        FS = 2,
        FV = 2,
        MM = 9,
        WZ = 11,
        ZK = 16,
        PA = 21,
        AdvanceInvoice,
        BoS,
        BrowserOrder,
        Claim,
        DeliveryNote,
        Invoice,
        Order,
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
        WarehouseDocument,
        k,
        m,
        p,
        r,
        z
    }
}
