namespace Shipping.Utilities.DPD.Enumeration {
    /// <summary>
    /// Kod języka używany w DPD
    /// </summary>
    public enum E_DPDLanguageCode {
        /// <summary>
        /// Kod języka polskiego
        /// </summary>
        PL
    }
}
