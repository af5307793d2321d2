namespace Shipping.Utilities.InPost {
    /// <summary>
    /// typ zlecenia
    /// </summary>
    public enum E_InPostOrderType {
        /// <summary>
        /// Starts at 1; International is 2.
        /// </summary>
        Country = 1,        // Krajowy
        International       // Międzynarodowy
    }
}
