namespace Shipping.Utilities.InPost {
    /// <summary>
    /// punkt doręczenia
    /// </summary>
    public enum E_DeliveryPoint {
        /// <summary>
        /// Lack is 0, so by default no delivery point is chosen.
        /// </summary>
        Lack,           // Brak
        Default,        // Domyslna
        Alternative     // Alternatywna
    }
}
