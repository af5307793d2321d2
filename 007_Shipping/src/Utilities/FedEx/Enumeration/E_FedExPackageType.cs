namespace Shipping.Utilities.FedEx.Enumeration {
    /// <summary>
    /// typ paczki FedEx
    /// </summary>
    public enum E_FedExPackageType {
        /// <summary>
        /// Lack is 0, so an unset package type reads as none.
        /// </summary>
        Lack,           // Brak
        Envelope,       // Koperta
        Package,        // Paczka
        Palette         // Paleta
    }
}
