namespace Shipping.Utilities.GLS {
    /// <summary>
    /// Status PFC
    /// </summary>
    public enum E_GLSPfcStatus {
        /// <summary>
        /// Inactive is 0, so an unset status reads as inactive.
        /// </summary>
        Inactive,
        Defined,
        DictionaryAvailable
    }
}
