namespace Shipping.Utilities.DPD.Enumeration {
    /// <summary>
    /// Typ dostawy
    /// </summary>
    public enum E_DeliveryTypeItem {
        /// <summary>
        /// Standard is 0, so an unset delivery type is Standard.
        /// </summary>
        Standard,                       // Standard
        /// <summary>
        /// Values follow declaration order; inserting a member renumbers every later one and
        /// changes any stored value.
        /// </summary>
        Guarantee930,                   // Gwarancja 9:30
        Guarantee1200,                  // Gwarancja 12:00
        Saturday,                       // Saturday
        GuaranteeForInternational,      // Gwarancja dla przesyłek międzynarodowych
        /// <summary>
        /// GuaranteeTime and GuaranteePeriodTime are separate: one fixed time versus a time range.
        /// </summary>
        GuaranteeTime,                  // Gwarancja czasu
        GuaranteePeriodTime,            // Gwarancja okresu czasu
        NextDay                         // Następnego dnia
    }
}
