namespace Shipping.Utilities.InPost {
    /// <summary>
    /// format etykiety
    /// </summary>
    public enum E_InPostLabelFormat {
        /// <summary>
        /// Starts at 1, so 0 is not a valid format.
        /// </summary>
        Pdf = 1,        // PDF
        Epl2            // EPL2
    }
}
