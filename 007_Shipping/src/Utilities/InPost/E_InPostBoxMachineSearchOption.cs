namespace Shipping.Utilities.InPost {
    /// <summary>
    /// All is 0 and is the default search option.
    /// </summary>
    public enum E_InPostBoxMachineSearchOption {
        /// <summary>
        /// Wszystkie
        /// </summary>
        All,

        /// <summary>
        /// Najbliższy paczkomat
        /// </summary>
        NearestBoxMachine,

        /// <summary>
        /// Wyszukaj po nazwie
        /// </summary>
        FindByName
    }
}
