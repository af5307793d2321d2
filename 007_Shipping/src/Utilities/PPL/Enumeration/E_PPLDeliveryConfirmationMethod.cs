namespace Shipping.Utilities.PPL.Enumeration {
    /// <summary>
    /// metoda powiadamiania o doreczeniu
    /// </summary>
    public enum E_PPLDeliveryConfirmationMethod {
        /// <summary>
        /// Starts at 1; Email is 4.
        /// </summary>
        Phone = 1,       // Telefon
        Fax,             // Fax
        SMS,             // SMS
        Email            // Email
    }
}
