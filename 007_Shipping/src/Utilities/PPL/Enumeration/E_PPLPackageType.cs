namespace Shipping.Utilities.PPL.Enumeration {
    /// <summary>
    /// typ paczki
    /// </summary>
    public enum E_PPLPackageType {
        /// <summary>
        /// Package is 0 and is the default.
        /// </summary>
        Package = 0,        // Paczka
        Envelope            // Koperta
    }
}
