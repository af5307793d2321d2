namespace Shipping.Utilities.PPL.Enumeration {
    /// <summary>
    /// za pobraniem
    /// </summary>
    public enum E_PPLCoD {
        /// <summary>
        /// Starts at 1, so 0 is not valid.
        /// </summary>
        Transfer = 1,       // Przelew
        BankAccount         // Dowolny rachunek bankowy
    }
}
