namespace ShippingCommon.Utilities
{
    /// <summary>
    /// Domyślnie ustawione przeloty faktury.
    /// </summary>
    public enum E_DHLInvoiceTo
    {
        /// <summary>
        /// Faktura dla Nadawcy.
        /// </summary>
        Sender = 1,

        /// <summary>
        /// Faktura dla Odbiorcy.
        /// </summary>
        Receiver = 2,
    }
}
