namespace ShippingCommon.Utilities
{
    /// <summary>
    /// Typ etykiety dla DHL.
    /// </summary>
    public enum E_DHLLabelType
    {
        /// <summary>
        /// Listy przewozowe.
        /// </summary>
        LP = 1,

        /// <summary>
        /// Biała etykieta zbiorcza.
        /// </summary>
        BLP = 2,

        /// <summary>
        /// Zebra etykieta zbiorcza.
        /// </summary>
        ZBLP = 3,
    }
}
