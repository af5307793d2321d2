namespace Shipping.Utilities.DHL {
    /// <summary>
    /// ListBox enumeracji podtypów usługi DHL
    /// </summary>
    public enum E_DHLSubtype {
        /// <summary>
        /// NotSelected is 0, so an unset subtype reads as not selected.
        /// </summary>
        NotSelected,
        DHL24,
        eCas
    }
}
