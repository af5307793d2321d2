namespace Shipping.Utilities.PEKAES.Enumeration {
    /// <summary>
    /// Typ protokołu
    /// </summary>
    public enum E_PEKAESProtocolType {
        /// <summary>
        /// Format pliku PDF
        /// </summary>
        PDF = 1
    }
}
