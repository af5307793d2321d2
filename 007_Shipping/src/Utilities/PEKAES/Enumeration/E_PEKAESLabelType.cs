namespace Shipping.Utilities.PEKAES.Enumeration {
    /// <summary>
    /// Typ etykiety
    /// </summary>
    public enum E_PEKAESLabelType {
        /// <summary>
        /// Format pliku PDF
        /// </summary>
        PDF = 1
    }
}
