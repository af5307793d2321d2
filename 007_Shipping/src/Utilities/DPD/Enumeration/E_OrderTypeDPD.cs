namespace Shipping.Utilities.DPD.Enumeration {
    /// <summary>
    /// Typ zamówienia
    /// </summary>
    public enum E_OrderTypeDPD {
        /// <summary>
        /// National is 0 and is the default order type.
        /// </summary>
        National,       // Krajowe
        International    // Międzynarodowe
    }
}
