namespace Shipping.Utilities.FedEx.Enumeration {
    /// <summary>
    /// Wskazanie płatnika
    /// </summary>
    public enum E_FedExPayer {
        /// <summary>
        /// Starts at 1; Other is 3.
        /// </summary>
        Sender = 1,     // Nadawca
        Recipient,      // Odbiorca
        Other           // Inny
    }
}
