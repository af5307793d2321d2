namespace Shipping.Utilities.DPD.Enumeration {
    /// <summary>
    /// Rodzaj typu etykiety DPD
    /// </summary>
    public enum E_LabelType {
        /// <summary>
        /// BIC3 is 0 and is the default label type.
        /// </summary>
        BIC3,           // BIC3
        BIC3_EXTENDED1  // BIC3_EXTENDED1
    }
}
