namespace Shipping.Utilities.InPost {
    /// <summary>
    /// NoCod is 0, so an unset payment type reads as none.
    /// </summary>
    public enum E_InPostBoxMachinePaymentType {
        /// <summary>
        /// (Brak)
        /// </summary>
        [Application.Utilities.CustomAttribute.EnumName("Brak")]
        NoCod,
        /// <summary>
        /// Gotówka
        /// </summary>
        [Application.Utilities.CustomAttribute.EnumName("Gotówka")]
        Cash,
        
        /// <summary>
        /// Karta
        /// </summary>
        [Application.Utilities.CustomAttribute.EnumName("Karta")]
        Card,

        /// <summary>
        /// Gotówka lub karta
        /// </summary>
        [Application.Utilities.CustomAttribute.EnumName("Gotówka lub karta")]
        CardAndCash
    }
}
