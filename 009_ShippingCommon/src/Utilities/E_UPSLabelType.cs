namespace ShippingCommon.Utilities
{
    /// <summary>
    /// Typ etykiety.
    /// </summary>
    public enum E_UPSLabelType
    {
        /// <summary>
        /// Etykieta w formacie GIF.
        /// </summary>
        GIF = 1,

        /// <summary>
        /// Etykieta w formacie ZPL.
        /// </summary>
        ZPL = 2,

        /// <summary>
        /// Etykieta w formacie EPL.
        /// </summary>
        EPL = 3,

        /// <summary>
        /// Etykieta w formacie SPL.
        /// </summary>
        SPL = 4
    }
}
