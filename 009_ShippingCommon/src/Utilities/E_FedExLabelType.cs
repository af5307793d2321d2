namespace ShippingCommon.Utilities
{
    /// <summary>
    /// Typ etykiety.
    /// </summary>
    public enum E_FedExLabelType
    {
        /// <summary>
        /// Etykieta w formacie ZPL200.
        /// </summary>
        ZPL200 = 1,

        /// <summary>
        /// Etykieta w formacie ZPL300.
        /// </summary>
        ZPL300 = 2,

        /// <summary>
        /// Etykieta w formacie EPL.
        /// </summary>
        EPL = 3,

        /// <summary>
        /// Etykieta w formacie PDF.
        /// </summary>
        PDF = 4,

        /// <summary>
        /// PNG.
        /// </summary>
        PNG = 5
    }
}
