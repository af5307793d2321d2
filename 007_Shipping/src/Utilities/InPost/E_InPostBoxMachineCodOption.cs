namespace Shipping.Utilities.InPost {
    /// <summary>
    /// Starts at 1 with All, so 0 is not a valid filter value.
    /// </summary>
    public enum E_InPostBoxMachineCodOption {
        /// <summary>
        /// Dowolny
        /// </summary>
        [Application.Utilities.CustomAttribute.EnumName("Dowolny")]
        All = 1,

        /// <summary>
        /// Obsługa pobrania
        /// </summary>
        [Application.Utilities.CustomAttribute.EnumName("Obsługa pobrania")]
        Cod,

        /// <summary>
        /// Brak obsługi pobrania
        /// </summary>
        [Application.Utilities.CustomAttribute.EnumName("Brak obsługi pobrania")]
        NoCod
    }
}
