namespace elmeTia.SystemInterfaces.Document
{
    /// <summary>
    /// Podtyp dokumentu systemu sprzedaży.
    /// </summary>
    public enum E_DocumentSubtype
    {
        stSalesOrderStandard,
        stSalesOrderCashAdvance
    }
}
