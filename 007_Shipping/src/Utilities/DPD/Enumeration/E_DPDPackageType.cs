namespace Shipping.Utilities.DPD.Enumeration {
    /// <summary>
    /// Typ paczki DPD
    /// </summary>
    public enum E_DPDPackageType {
        /// <summary>
        /// Brak
        /// </summary>
        [Application.Utilities.CustomAttribute.EnumName("Brak")]
        Lack,

        /// <summary>
        /// Standardowa
        /// </summary>
        [Application.Utilities.CustomAttribute.EnumName("Standard")]
        Standard,

        /// <summary>
        /// DOX
        /// </summary>
        [Application.Utilities.CustomAttribute.EnumName("Koperta")]
        Dox,

        /// <summary>
        /// Paleta
        /// </summary>
        [Application.Utilities.CustomAttribute.EnumName("Paleta")]
        Palette
    }
}
